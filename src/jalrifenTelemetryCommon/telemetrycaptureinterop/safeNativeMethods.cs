/*
 * Binds the exports of the native telemetry capture library, along with kernel32 library loading,
 * for managed use. CPTR_InitializeContext writes a context handle through its ref argument. That
 * handle is then the first argument to the configure, start, flush, cached-JSON, stop and
 * screen-lock calls. CPTR_ReleaseContext frees the handle, again through a ref argument. Every
 * CPTR import returns an int status.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// On .NET Framework, this attribute skips the stack walk for the unmanaged code permission
    /// check on each call.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    internal static class SafeNativeMethods
    {
        /// <summary>
        /// CPTR_GetDependencyStatus is the one import here that takes a dependency name string.
        /// </summary>
        internal const string DependencyName_PerformanceCounters = "PerfCtrs";

        /// <summary>
        /// Both IntPtr arguments are native function pointers. If they come from managed delegates,
        /// those delegates must stay reachable for as long as the context can call them, or the
        /// callback target can be collected.
        /// </summary>
        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_InitializeContext", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_InitializeContext(IntPtr logDelegatePtr, IntPtr flushETWProcessCounterDataMethod, ref IntPtr p_ctx);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_ConfigureContext", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_ConfigureContext(IntPtr p_ctx, string p_settingName, string p_value);

        /// <summary>
        /// The caller passes a StringBuilder buffer and its length in p_ValueLen. Because the
        /// length is passed by ref, the native side can update it. LPWStr marshalling copies the
        /// text back into the builder.
        /// </summary>
        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_RetrieveSettingValue", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_RetrieveSettingValue(IntPtr p_ctx, string p_settingName, [MarshalAs(UnmanagedType.LPWStr)] StringBuilder p_value, ref ulong p_ValueLen);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_StartCapture", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_StartCapture(IntPtr p_ctx);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_FlushSamples", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_FlushSamples(IntPtr p_ctx);

        /// <summary>
        /// Follows the same buffer pattern, but the length is an int counted in characters and
        /// passed by ref.
        /// </summary>
        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_GetCachedJson", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_GetCachedJson(IntPtr p_ctx, StringBuilder p_outputData, ref int p_outputLengthInCharacters);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_StopCapture", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_StopCapture(IntPtr p_ctx);

        /// <summary>
        /// Takes the context by ref, so the native side can reset the caller's handle when it frees
        /// the context.
        /// </summary>
        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_ReleaseContext", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_ReleaseContext(ref IntPtr p_ctx);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_StartScreenLock", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_StartScreenLock(IntPtr p_ctx);

        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_StopScreenLock", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_StopScreenLock(IntPtr p_ctx);

        /// <summary>
        /// Unlike the other CPTR calls, this one takes no context, so it can run before a context
        /// exists.
        /// </summary>
        [DllImport("Torritix.Jalrifen.TelemetryCapture.dll", EntryPoint = "CPTR_GetDependencyStatus", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        internal static extern int CPTR_GetDependencyStatus(string p_dependencyName, ref int p_outputDependencyStatus);

        /// <summary>
        /// With no CharSet given, the string is marshalled as ANSI. SetLastError lets
        /// Marshal.GetLastWin32Error report why a load failed.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", SetLastError = true)]
        public static extern IntPtr kernel32_LoadLibrary(string p_dllToLoad);

        /// <summary>
        /// Each successful LoadLibrary call takes one reference to the module, and each FreeLibrary
        /// call on the returned handle releases one.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
        public static extern bool kernel32_FreeLibrary(IntPtr p_handle);
    }
}
