/*
 * Wraps two wininet.dll calls behind one shared instance, and the private constructor stops any
 * other instance being made. Each wrapper calls the native function through the nested
 * NativeMethods class and turns the result into a bool. The log is taken from the caller's
 * delegate only when there is something to write, so a null delegate or a null log simply skips
 * logging.
 */
using System;
using System.Runtime.InteropServices;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interop
{
    /// <summary>
    /// Windows calls the plugins share.
    /// </summary>
    public sealed class JalrifenNativeMethods
    {
        private const uint ERROR_SUCCESS = 0;

        public static JalrifenNativeMethods Instance { get; } = new JalrifenNativeMethods();

        private JalrifenNativeMethods()
        {
        }

        /// <summary>
        /// True when the machine has an internet connection configured.
        /// </summary>
        public bool InternetGetConnectedState(Func<ILog> logCtx)
        {
            // The connection flags only reach the trace log, in hex; callers get just the bool.
            bool connected = NativeMethods.InternetGetConnectedState(out int flags, 0);
            logCtx?.Invoke()?.Trace($"{nameof(InternetGetConnectedState)}: connected: {connected}, flags: 0x{flags:X}");
            return connected;
        }

        /// <summary>
        /// True when an attempt to connect to the internet succeeds.
        /// </summary>
        public bool InternetAttemptConnect(Func<ILog> logCtx)
        {
            uint result = NativeMethods.InternetAttemptConnect(0);
            // Any non-zero return is an error code, which is logged as a warning before false is
            // returned.
            if (result != ERROR_SUCCESS)
            {
                logCtx?.Invoke()?.Warning($"{nameof(InternetAttemptConnect)}: failed with error {result}");
            }
            return result == ERROR_SUCCESS;
        }

        private static class NativeMethods
        {
            [DllImport("wininet.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            internal static extern bool InternetGetConnectedState(out int lpdwFlags, int dwReserved);

            [DllImport("wininet.dll", SetLastError = true)]
            internal static extern uint InternetAttemptConnect(uint dwReserved);
        }
    }
}
