/*
 * Wraps the native CPTR telemetry capture library. The base class checks the module's signature
 * and loads it; this class then creates one native context, fills it with endpoint, user and OS
 * settings, and forwards capture calls to it. The context is created lazily by the first Configure
 * call, which runs Initialize. Initialize gathers machine facts from WMI, the registry and native
 * calls, falls back to defaults when a source fails, and pushes every value through
 * CPTR_ConfigureContext. The later CPTR calls pass the stored ContextPtr under one lock, native
 * log lines come back through a managed delegate, and an ETW process monitor supplies a second
 * callback and runs alongside capture.
 */
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.ETW;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public class TelemetryCaptureWrapper : TrustedDllWrapper, IDisposable, ITelemetryCaptureWrapper
    {
        public static readonly string ModuleName = "Torritix.Jalrifen.TelemetryCapture.dll";

        /// <summary>
        /// The native side sends message types as integers: 0 Debug, 1 Trace, 2 Info, 3 Warning, 4
        /// Error, following declaration order.
        /// </summary>
        private enum LogMsgType
        {
            Debug,
            Trace,
            Info,
            Warning,
            Error
        }

        /// <summary>
        /// Cdecl and LPWStr must match the callback signature the native library calls, or the
        /// arguments are read wrongly.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void LoggingDelegate([MarshalAs(UnmanagedType.LPWStr)] string p_fileName, int p_lineNum, int p_msgType, [MarshalAs(UnmanagedType.LPWStr)] string p_logMsg);

        private readonly Func<ILog> _logCtx;
        private readonly IJalrifenNativeMethods NativeMethods;
        private readonly SystemInfo _systemInfo;
        /// <summary>
        /// Every CPTR call used here reports success with 0; any other value is logged or turned
        /// into an exception.
        /// </summary>
        private const int CPTR_SUCCESS = 0;
        /// <summary>
        /// Kept in a field and in MyDelegateGCHandle so the garbage collector cannot reclaim the
        /// delegate while native code still holds its function pointer.
        /// </summary>
        private LoggingDelegate? MyLogDelegate;
        private GCHandle MyDelegateGCHandle;
        /// <summary>
        /// Created in the constructor; its flush callback pointer is handed to
        /// CPTR_InitializeContext, and its ETW session is started and stopped with capture.
        /// </summary>
        private readonly ETWProcessMonitor _etwProcessMonitor;

        /// <summary>
        /// Calls the factory on every access, so the logger in use can change after construction;
        /// callers still use ?. because only the first result was checked for null.
        /// </summary>
        private ILog Logger
        {
            get
            {
                return _logCtx();
            }
        }

        /// <summary>
        /// IntPtr.Zero means no usable context exists yet; Configure treats that as the signal to
        /// run Initialize.
        /// </summary>
        private IntPtr ContextPtr { get; set; }

        /// <summary>
        /// Invoked by native code through MyLogDelegate; any integer outside 0 to 4 falls through
        /// to the Debug case.
        /// </summary>
        private void Log(string p_fileName, int p_lineNum, int p_msgType, string p_logMsg)
        {
            switch ((LogMsgType)p_msgType)
            {
                case LogMsgType.Info:
                    Logger?.Info($"[{p_fileName} @ {p_lineNum}] {p_logMsg}");
                    break;
                case LogMsgType.Warning:
                    Logger?.Warning($"[{p_fileName} @ {p_lineNum}] {p_logMsg}");
                    break;
                case LogMsgType.Error:
                    Logger?.Error($"[{p_fileName} @ {p_lineNum}] {p_logMsg}");
                    break;
                case LogMsgType.Trace:
                    Logger?.Trace($"[{p_fileName} @ {p_lineNum}] {p_logMsg}");
                    break;
                case LogMsgType.Debug:
                default:
                    Logger?.Debug($"[{p_fileName} @ {p_lineNum}] {p_logMsg}");
                    break;
            }
        }

        /// <summary>
        /// Locks when getting or setting the context pointer, getting or setting any context value,
        /// or performing any operation that needs to atomically get/set any of the above.
        /// </summary>
        private readonly object _ctxAccessLock = new object();

        /// <summary>
        /// Creates the wrapper around CPTR and sets up CPTR.
        /// </summary>
        /// <param name="p_nativeMethods">For calling GetUserSIDAndUPNBySessionId</param>
        /// <exception cref="Exception"></exception>
        public TelemetryCaptureWrapper(Func<ILog> logCtx, IJalrifenNativeMethods p_nativeMethods, ICertValidator p_certValidator) : base(p_certValidator, SecurityInfo.ValidHashes, ModuleName)
        {
            //  Check that we have initialized the logging objects
            if (logCtx == null)
            {
                // The base constructor has already run by this point, so the module is validated
                // and loaded even when this check throws.
                throw new ArgumentNullException(nameof(logCtx), "The lambda was null.");
            }
            // The factory is invoked once here only to prove it yields a logger; later nulls are
            // absorbed by the ?. calls.
            if (logCtx() == null)
            {
                throw new ArgumentException(nameof(logCtx), "The lambda returns null. It must return a valid Log object.");
            }

            _logCtx = logCtx;
            NativeMethods = p_nativeMethods;
            _systemInfo = new SystemInfo(logCtx);
            // The context is not created here; the first Configure call builds it through
            // Initialize.
            ContextPtr = IntPtr.Zero;
            _etwProcessMonitor = new ETWProcessMonitor(logCtx());
            // Must be called before StartCapture() or lock monitoring processes will be blocked
            _etwProcessMonitor.AllocFlushCounterDataDelegate();
        }

        /// <summary>
        /// Builds and configures a native context and stores it in ContextPtr only if every setting
        /// is accepted. Each data-gathering step has its own try so a failed source leaves its
        /// defaults and the rest continue. Only a missing context handle escapes as an exception; a
        /// configuration failure releases the context and returns, leaving ContextPtr zero so the
        /// next Configure tries again.
        /// </summary>
        private void Initialize()
        {
            // If delegate setup throws, this stays zero and the native context is initialized
            // without a log callback.
            IntPtr MyLogDelegatePtr = IntPtr.Zero;
            try
            {
                //  Allocate MyLogDelegate
                MyLogDelegate = new LoggingDelegate(Log);

                // Initialize can run more than once, so a handle from an earlier run is freed
                // before a new one is taken.
                if (MyDelegateGCHandle.IsAllocated)
                {
                    MyDelegateGCHandle.Free();
                }

                MyDelegateGCHandle = GCHandle.Alloc(MyLogDelegate);
                MyLogDelegatePtr = Marshal.GetFunctionPointerForDelegate(MyLogDelegate);
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during log delegate setup: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }

            IntPtr initContextPtr = IntPtr.Zero;
            try
            {
                //  Init ctx
                var result = SafeNativeMethods.CPTR_InitializeContext(MyLogDelegatePtr, _etwProcessMonitor.FlushCounterDataDelegatePtr, ref initContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_InitializeContext failed: {result}");
                }
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during context initialization: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }
            // Reached with zero when CPTR_InitializeContext either returned an error or threw,
            // since both are caught above; this is the one failure that propagates to Configure's
            // caller.
            if (initContextPtr == IntPtr.Zero)
            {
                Logger?.Warning($"Received invalid context handle from initialization");
                throw new Exception($"CPTR_InitializeContext returned invalid context handle");
            }

            //  Collect user hive metadata
            var domain = string.Empty;
            // domain and samAccountName are not assigned anywhere below, so User.Domain and
            // User.SAMAccountName are configured with empty strings.
            var samAccountName = string.Empty;
            var gsi_uidResult = string.Empty;
            var userSID = string.Empty;

            try
            {
                // When NativeMethods is null the call is skipped and userSID and gsi_uidResult
                // stay empty.
                NativeMethods?.GetUserSIDAndUPNBySessionId(_logCtx, Platform.Instance.GetActiveUserSessionId(), out userSID, out gsi_uidResult);
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during SID & UPN collection: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }

            var serviceTag = string.Empty;
            var biosVersion = string.Empty;
            var cpuModel = string.Empty;
            // These defaults are what the native context receives for any value the WMI block
            // below does not reach.
            var cpuGen = "0";
            var cpuNominalFreqMHz = "0";
            var cpuL2KB = "0";
            var cpuL3KB = "0";
            var cpuCoreCount = "0";
            var storageSizeGB = "0";
            var storageType = "Unknown";
            var systemModel = "Unknown";
            var systemFormFactor = "Unknown";
            try
            {
                var wmi = new WMI(_logCtx);
                WMIBios biosInfo = wmi.GetBiosInfo();
                var serialNumber = SystemInfo.GetServiceTag(Logger);
                serviceTag = string.IsNullOrEmpty(serialNumber) ? string.Empty : serialNumber;
                biosVersion = biosInfo.GetSystemInfoStyleVersion();
                systemModel = wmi.GetComputerSystemInfo().Model;

                WMIBattery batteryInfo = wmi.GetBatteryInfo();
                // A battery with a non-blank status marks the machine as a laptop; no battery, or
                // a blank status, gives "pc".
                if (batteryInfo != null && !string.IsNullOrWhiteSpace(batteryInfo.Status))
                {
                    systemFormFactor = "laptop";
                }
                else
                {
                    systemFormFactor = "pc";
                }
                storageSizeGB = wmi.GetRootLogicalDiskInfo().SystemDrive_StorageSizeGB.ToString();
                storageType = wmi.GetRootPhysicalDiskInfo().SystemDrive_StorageType;
                WMIProcessor cpuInfo = wmi.GetProcessorInfo();
                cpuModel = cpuInfo.CPUModel;
                cpuNominalFreqMHz = cpuInfo.CPUMHz.ToString();
                cpuL2KB = cpuInfo.CPUL2CacheSizeKB.ToString();
                cpuL3KB = cpuInfo.CPUL3CacheSizeKB.ToString();
                cpuCoreCount = cpuInfo.CPUCoreCount.ToString();
                // ToLower makes the match case-insensitive, so both "Intel" and "Core(TM)" must
                // appear in any casing.
                if (cpuModel.ToLower().Contains("intel") && cpuModel.ToLower().Contains("core(tm)"))
                {
                    // intel: generation digit position in names like "Intel(R) Core(TM) i7-8650U"; from the tenth on, two digits ("i7-10510U")
                    int generationIndex = 21;
                    // With "Intel(R) Core(TM) i7-8650U", index 21 is '8' and one character is
                    // taken; with "i7-10510U" it is '1' and "10" is taken. A name shorter than 22
                    // characters makes Substring throw, the catch below logs it, and cpuGen alone
                    // keeps "0" since every other value was set earlier.
                    string possibleGenValue = cpuModel.Substring(generationIndex, cpuModel[generationIndex] == '1' ? 2 : 1);
                    // A non-digit at that position, as in an unexpected name layout, fails the
                    // parse and cpuGen stays "0".
                    if (int.TryParse(possibleGenValue, out _))
                    {
                        cpuGen = possibleGenValue;
                    }
                }
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize:Exception occurred during WMI data retrieval: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }

            var intelMEVersion = string.Empty;
            try
            {
                var wmi = new WMI(_logCtx);
                // A fresh WMI object in a separate try keeps an ME lookup failure from discarding
                // the values already collected above.
                intelMEVersion = wmi.GetManagementEngineSystemInfo().FirmwareVersion;
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during intel ME WMI interaction: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }

            var osNameString = string.Empty;
            var osMinorVersionString = string.Empty;
            var osBuildString = string.Empty;
            try
            {
                // Each value falls back to empty when the registry helper returns its default.
                osNameString = RegistryHelper.GetRegKeyString("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductName", string.Empty);
                osMinorVersionString = RegistryHelper.GetRegKeyString("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ReleaseId", string.Empty);
                osBuildString = RegistryHelper.GetRegKeyString("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "CurrentBuildNumber", string.Empty);
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during OS Info retrieval: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
            }

            //Configure Endpoint
            try
            {
                // The host name is sent in hashed form from SystemInfo, not as read.
                var result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.Hostname", _systemInfo.GetHashedLocalHostName());
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.ServiceTag", serviceTag);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.BIOSVersion", biosVersion);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUModel", cpuModel);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUGeneration", cpuGen);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUMHz", cpuNominalFreqMHz);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUL2CacheSizeKB", cpuL2KB);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUL3CacheSizeKB", cpuL3KB);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUCoreCount", cpuCoreCount);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                // Derived rather than read: "1" when an ME firmware version was found, "0" when it
                // is null, empty or whitespace.
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.CPUVProSupport", string.IsNullOrWhiteSpace(intelMEVersion) ? "0" : "1");
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.StorageGB", storageSizeGB);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.StorageType", storageType);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                // From here the values come from the native SID and UPN lookup; gsi_uidResult is
                // sent as the UPN.
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "User.SID", userSID);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "User.UPN", gsi_uidResult);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "User.Domain", domain);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "User.SAMAccountName", samAccountName);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                //OS Settings
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.OSName", osNameString);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.OSVersion", osMinorVersionString);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.OSBuild", osBuildString);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }

                //System Posture settings for OOB solutions
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.SystemModel", systemModel);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                result = SafeNativeMethods.CPTR_ConfigureContext(initContextPtr, "Endpoint.SystemFormFactor", systemFormFactor);
                if (result != CPTR_SUCCESS)
                {
                    throw new Exception($"CPTR_ConfigureContext failed: {result}");
                }
                // Set only after every setting succeeded; any failure above jumps to the catch
                // with ContextPtr still zero.
                ContextPtr = initContextPtr;
            }
            catch (Exception e)
            {
                Logger?.Error($"Initialize: Exception occurred during context configuration: {e.Message}");
                Logger?.Trace($"Initialize: Stack Trace: {e.StackTrace}");
                // After release ContextPtr remains zero, so Configure goes on to call
                // CPTR_ConfigureContext with a zero context and the next Configure call reruns
                // Initialize.
                SafeNativeMethods.CPTR_ReleaseContext(ref initContextPtr);
            }
        }

        /// <summary>
        /// Calls CPTR_ConfigureContext.
        /// </summary>
        /// <param name="p_settingName">Setting key</param>
        /// <param name="p_value">Value for the setting key</param>
        public void Configure(string p_settingName, string p_value)
        {
            // The check and Initialize run under the lock, so two concurrent first calls cannot
            // both create a context.
            lock (_ctxAccessLock)
            {
                if (ContextPtr == IntPtr.Zero)
                {
                    // Runs before the arguments are checked, so even a call with an invalid name
                    // or value creates the context.
                    Initialize();
                }
                if (string.IsNullOrWhiteSpace(p_settingName))
                {
                    Logger?.Error("Invalid setting name");
                    return;
                }
                else if (p_value == null)
                {
                    Logger?.Error($"Invalid value for setting {p_settingName}");
                    return;
                }
                var result = SafeNativeMethods.CPTR_ConfigureContext(ContextPtr, p_settingName, p_value);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_ConfigureContext failed setting {p_settingName} to '{p_value}': {result}");
                }
            }
        }

        /// <summary>
        /// Calls CPTR_RetrieveSettingValue
        /// </summary>
        /// <param name="p_settingName">The setting key</param>
        /// <returns></returns>
        public string Retrieve(string p_settingName)
        {
            // Returned as empty when the native calls fail.
            string value = string.Empty;
            lock (_ctxAccessLock)
            {
                // Unlike Configure, this does not run Initialize, so before the first Configure
                // the native call receives a zero context.
                UInt64 valueLen = 0;
                // A first call with a null buffer and length 0 asks the library for the value's
                // length.
                var result = SafeNativeMethods.CPTR_RetrieveSettingValue(ContextPtr, p_settingName, null, ref valueLen);
                // The sizing call is expected to fail and report a length; if it succeeds or
                // reports 0, no second call is made and an empty string is returned.
                if (result != CPTR_SUCCESS && valueLen > 0)
                {
                    // Adds one character of room beyond the reported length, as for a terminating
                    // null: a reported 12 gives a 13-character buffer.
                    valueLen = valueLen + 1;
                    StringBuilder tmp = new StringBuilder((int)valueLen);
                    result = SafeNativeMethods.CPTR_RetrieveSettingValue(ContextPtr, p_settingName, tmp, ref valueLen);
                    value = tmp.ToString();
                }

                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_RetrieveSettingValue failed: '{p_settingName}' -- {result}");
                }
            }

            return value;
        }

        /// <summary>
        /// Calls CPTR_StartCapture passing the context set by Initialize and
        /// Configure
        /// </summary>
        public void StartCapture()
        {
            // Native capture starts under the lock; the ETW session starts afterward outside it,
            // and even when CPTR_StartCapture failed.
            lock (_ctxAccessLock)
            {
                var result = SafeNativeMethods.CPTR_StartCapture(ContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_StartCapture failed: {result}");
                }
            }

            _etwProcessMonitor.StartEtwSessionAsync();
        }

        public void FlushSamples()
        {
            lock (_ctxAccessLock)
            {
                var result = SafeNativeMethods.CPTR_FlushSamples(ContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_FlushSamples failed: {result}");
                }
            }
        }
        /// <summary>
        /// Uses the same two-call sizing as Retrieve, but the second call is made whatever the
        /// first reported.
        /// </summary>
        public void GetCachedJson(ref string? p_cachedJson)
        {
            lock (_ctxAccessLock)
            {

                // Set first so the caller sees an empty string if anything below throws.
                p_cachedJson = string.Empty;
                int requiredBufferSize = 0;
                var result = SafeNativeMethods.CPTR_GetCachedJson(ContextPtr, null, ref requiredBufferSize);
                // The size is only logged when invalid; execution continues to the buffer
                // allocation.
                if (requiredBufferSize <= 0)
                {
                    Logger?.Error($"CPTR_GetCachedJson returned invalid required buffer size: {requiredBufferSize}");
                }

                // A size of 0 yields the StringBuilder default capacity of 16, and a negative size
                // makes this constructor throw ArgumentOutOfRangeException, which leaves the
                // method.
                StringBuilder builder = new StringBuilder(requiredBufferSize);
                // The library is told the buffer's real capacity, which can exceed the requested
                // size, as in the 0 case above.
                requiredBufferSize = builder.Capacity;
                result = SafeNativeMethods.CPTR_GetCachedJson(ContextPtr, builder, ref requiredBufferSize);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_GetCachedJson failed: {result}");
                }

                p_cachedJson = builder.ToString();
            }
        }

        /// <summary>
        ///  Calls CPTR_StopCapture passing the context set by Initialize and
        ///  Configure
        /// </summary>
        public void StopCapture()
        {
            // The reverse of StartCapture: the ETW session stops first, then native capture under
            // the lock.
            _etwProcessMonitor.StopETWSession();
            lock (_ctxAccessLock)
            {
                var result = SafeNativeMethods.CPTR_StopCapture(ContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_StopCapture failed: {result}");
                }
            }
        }

        /// <summary>
        /// Calls CPTR_ReleaseContext passing the context set by Initialize and
        /// Configure after which the context is set back to IntPtr.Zero
        /// </summary>
        public void Release()
        {
            lock (_ctxAccessLock)
            {
                // Makes repeated Release calls harmless for the context; a zero pointer skips the
                // native call.
                if (ContextPtr != IntPtr.Zero)
                {
                    // A property cannot be passed by ref, so the pointer is copied to a local
                    // first.
                    IntPtr ctx = ContextPtr;
                    var result = SafeNativeMethods.CPTR_ReleaseContext(ref ctx);
                    if (result != CPTR_SUCCESS)
                    {
                        Logger?.Error($"CPTR_ReleaseContext failed: {result}");
                    }
                    // Cleared even when the native release reports failure, so this object never
                    // reuses that context.
                    ContextPtr = IntPtr.Zero;
                }
            }

            //  Free the delegate holder
            if (MyDelegateGCHandle.IsAllocated)
            {
                // Done after the context is released, so native code no longer holds the log
                // callback when the delegate becomes collectable.
                MyDelegateGCHandle.Free();
            }
            // stop monitoring GC on to allow flushing process to GC
            _etwProcessMonitor.FreeFlushCounterDataDelegate();
        }

        public void StartScreenLock()
        {
            lock (_ctxAccessLock)
            {
                var result = SafeNativeMethods.CPTR_StartScreenLock(ContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_StartScreenLock failed: {result}");
                }
            }
        }

        public void StopScreenLock()
        {
            lock (_ctxAccessLock)
            {
                var result = SafeNativeMethods.CPTR_StopScreenLock(ContextPtr);
                if (result != CPTR_SUCCESS)
                {
                    Logger?.Error($"CPTR_StopScreenLock failed: {result}");
                }
            }
        }

        /// <summary>
        /// Neither uses the context nor takes the lock; the library reports the "PerfCtrs"
        /// dependency on its own.
        /// </summary>
        public DependencyStatus.Value GetPerfCtrStatus()
        {
            const string perfCtr = "PerfCtrs";
            var resultVal = 0;
            var result = SafeNativeMethods.CPTR_GetDependencyStatus(perfCtr, ref resultVal);
            if (result != CPTR_SUCCESS)
            {
                Logger?.Error($"CPTR_GetDependencyStatus failed: {result}");
                return DependencyStatus.Value.Unknown;
            }

            // The integer is cast without range checking, so a value outside
            // DependencyStatus.Value yields an unnamed enum value.
            return (DependencyStatus.Value)resultVal;
        }

        #region IDisposable Support

        /// <summary>
        /// Separate from the base class's private flag, so each level guards its own cleanup once.
        /// </summary>
        private bool disposedValue = false;

        /// <summary>
        /// When the finalizer runs, disposing is false, so Release is skipped and the base class
        /// also leaves the module handle alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    //  If we've collected a context but not released it before
                    //  someone called dispose do it for them.
                    Release();
                }

                disposedValue = true;

                // Runs after Release so the module is freed only once its context has been
                // released.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Reimplements the interface method so callers through IDisposable reach this override via
        /// Dispose(true).
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        #endregion IDisposable Support
    }
}
