/*
 * Imports CreateFile and DeviceIoControl from kernel32. A path can be opened as a SafeFileHandle,
 * and I/O control codes can then be sent to it.
 */
using System;
using System.IO;
using System.Security;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Torritix.Jalrifen.Agent.Plugin.Common.PathIntegrity
{
    [SuppressUnmanagedCodeSecurity]
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// Returns a SafeFileHandle, which closes the handle when disposed. On failure the handle
        /// is invalid, and SetLastError keeps the Win32 error code.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern SafeFileHandle kernel32_CreateFile([MarshalAs(UnmanagedType.LPWStr)] string lpFileName, uint dwDesiredAccess, FileShare dwShareMode, IntPtr lpSecurityAttributes, FileMode dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        /// <summary>
        /// ExactSpelling binds to the name DeviceIoControl exactly, with no A or W suffix search.
        /// lpBytesReturned reports how many bytes were written to the output buffer.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl", ExactSpelling = true, CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        internal static extern bool kernel32_DeviceIoControl(SafeFileHandle hDevice, uint dwIoControlCode, IntPtr lpInBuffer, uint nInBufferSize, IntPtr lpOutBuffer, uint nOutBufferSize, out uint lpBytesReturned, IntPtr lpOverlapped);
    }
}
