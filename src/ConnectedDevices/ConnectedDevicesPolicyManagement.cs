/*
 * Provides one shared manager for ConnectedDevices policies in the 1.1 shape, created under a lock
 * in the same way as the Analytics manager. A 1.0 policy is converted to 1.1 by copying its four
 * settings and filling the two new ones from defaults. Any exception during conversion is logged
 * and yields null. Parsed 1.1 policies pass through PostParseValidation unchanged.
 */
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Jalrifen.Agent.Plugin.ConnectedDevices;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.ConnectedDevices
{
    public sealed class ConnectedDevicesPolicyManagement : PolicyManagementBase<ConnectedDevicesPolicy_V1_1>
    {
        private static ConnectedDevicesPolicyManagement _instance = null;
        private static readonly object syncObject = new object();
        public static ConnectedDevicesPolicyManagement GetInstance(ILog log)
        {
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new ConnectedDevicesPolicyManagement(log);
                }
                // A log is set only when none is held yet, so the first non-null log passed in
                // stays for the life of the instance.
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        private ConnectedDevicesPolicyManagement(ILog log) : base(log, "ConnectedDevicesPolicy") { }

        protected override ConnectedDevicesPolicy_V1_1 PostParseValidation(ConnectedDevicesPolicy_V1_1 policy)
        {
            // All validation occurs during serialization.
            return policy;
        }

        [PolicyMigration("1.0", "1.1")]
        private ConnectedDevicesPolicy_V1_1 Migrate(ConnectedDevicesPolicy_V1 v1)
        {
            // A null v1 throws when its fields are read; the catch handles it and the method
            // returns null.
            try
            {
                // EnableBluetooth and EnableUsb do not exist in 1.0, so GetDefaultValue supplies
                // their values from the 1.1 type.
                return new ConnectedDevicesPolicy_V1_1()
                {
                    Enabled = v1.Enabled,
                    SecondsPerFlush = v1.SecondsPerFlush,
                    SecondsPerPluginWakeUpProcess = v1.SecondsPerPluginWakeUpProcess,
                    AgentDataHandlers = v1.AgentDataHandlers,
                    EnableBluetooth = GetDefaultValue<ConnectedDevicesPolicy_V1_1, bool>(nameof(ConnectedDevicesPolicy_V1_1.EnableBluetooth)),
                    EnableUsb = GetDefaultValue<ConnectedDevicesPolicy_V1_1, bool>(nameof(ConnectedDevicesPolicy_V1_1.EnableUsb))
                };
            }
            catch (System.Exception e)
            {
                Log?.Error($"{nameof(Migrate)}: Failed to migrate policy from v2.0 to v2.1. Exception: {e.Message}");
                Log?.Trace($"{nameof(Migrate)}: Stack Trace: {e.StackTrace}");
            }
            return null;
        }
    }
}
