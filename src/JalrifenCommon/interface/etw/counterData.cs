/*
 * Defines a sequential Unicode struct for passing counter data to or from native code.
 */
using System.Runtime.InteropServices;

namespace Torritix.Jalrifen.Agent.Plugin.Common.ETW
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CounterData
    {
        /// <summary>
        /// Marshalled as an inline fixed buffer of 260 characters, so the struct has a constant
        /// native size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string CounterName;

        public int RecvBytes;

        public int SentBytes;
    }
}
