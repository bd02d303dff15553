/*
 * Manages the system-info policy as a single shared instance whose target shape is
 * SystemInfoPolicy_V2_1. It supplies three migration methods tagged 1.0→1.1, 1.1→2.0 and 2.0→2.1,
 * plus a post-parse check on the final shape. Each migration builds a new object from the previous
 * version and fills fields the older shape lacked with fixed or default values. On any exception
 * it logs and returns null. The check returns null when the queue size watermarks or the upload
 * interval bounds are inverted.
 */
using Torritix.Client.Framework.Common;
using System;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo
{
    public sealed class SystemInfoPolicyManagement : PolicyManagementBase<SystemInfoPolicy_V2_1>
    {
        private static readonly object syncObject = new object();
        private static SystemInfoPolicyManagement _instance = null;
        /// <summary>
        /// The lock makes concurrent first calls create exactly one instance. The log from the
        /// first call is used. A later non-null log is attached only while the instance has none,
        /// so once a log is set it is never replaced. A null log is tolerated because every use
        /// goes through Log?.
        /// </summary>
        public static SystemInfoPolicyManagement GetInstance(ILog log)
        {
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new SystemInfoPolicyManagement(log);
                }

                if (log != null && _instance.Log == null)
                {
                    _instance.Log = log;
                }

                return _instance;
            }

        }

        /// <summary>
        /// Private so instances come only from GetInstance; the base receives "SystemInfoPolicy" as
        /// this policy's name.
        /// </summary>
        private SystemInfoPolicyManagement(ILog log)
            : base(log, "SystemInfoPolicy")
        {
        }

        /// <summary>
        /// Expects SystemInfoQueue and its QueueSize and UploadIntervalSeconds to be present. The
        /// checks run in order and stop at the first failure. Equal bounds pass, e.g. LowWatermark
        /// 10 and HighWatermark 10, which is what the 1.1→2.0 migration produces. LowWatermark 20
        /// with HighWatermark 10 returns null.
        /// </summary>
        protected override SystemInfoPolicy_V2_1 PostParseValidation(SystemInfoPolicy_V2_1 v2_1)
        {
            if (v2_1.SystemInfoQueue.QueueSize.LowWatermark > v2_1.SystemInfoQueue.QueueSize.HighWatermark)
            {
                Log?.Error(
                    "ValidateAndMigratePolicy - Invalid QueueSize Policy." +
                    $"LowWatermark: {v2_1.SystemInfoQueue.QueueSize.LowWatermark}, " +
                    $"HighWatermark: {v2_1.SystemInfoQueue.QueueSize.HighWatermark}"
                );

                return null;
            }
            else if (v2_1.SystemInfoQueue.UploadIntervalSeconds.Min > v2_1.SystemInfoQueue.UploadIntervalSeconds.Max)
            {
                Log?.Error(
                    "ValidateAndMigratePolicy - Invalid UploadIntervalSeconds Policy." +
                    $"LowWatermark: {v2_1.SystemInfoQueue.UploadIntervalSeconds.Min}, " +
                    $"HighWatermark: {v2_1.SystemInfoQueue.UploadIntervalSeconds.Max}"
                );

                return null;
            }

            return v2_1;
        }

        /// <summary>
        /// Copies every v1 field and takes the two fields v1 lacks, EnableMemory and
        /// MemoryRefreshDaysInterval, from GetDefaultValue keyed by property name on
        /// SystemInfoPolicy_V1_1. On that type their DefaultValue attributes are false and 7.
        /// </summary>
        [PolicyMigration("1.0", "1.1")]
        private SystemInfoPolicy_V1_1 MigratePolicy(SystemInfoPolicy_V1 v1)
        {
            try
            {
                SystemInfoPolicy_V1_1 v1_1 = new SystemInfoPolicy_V1_1
                {
                    Enabled = v1.Enabled,
                    EnableNetworkAdapter = v1.EnableNetworkAdapter,
                    EnableDriverList = v1.EnableDriverList,
                    SecondsPerDepCheck = v1.SecondsPerDepCheck,
                    AgentDataHandlers = v1.AgentDataHandlers,
                    EnableMemory = GetDefaultValue<SystemInfoPolicy_V1_1, bool>(nameof(SystemInfoPolicy_V1_1.EnableMemory)),
                    MemoryRefreshDaysInterval = GetDefaultValue<SystemInfoPolicy_V1_1, int>(nameof(SystemInfoPolicy_V1_1.MemoryRefreshDaysInterval))
                };

                return v1_1;
            }
            catch (Exception ex)
            {
                // The message goes to Error and the stack to Trace. The null return is how a
                // failed step is reported.
                Log?.Error($"MigratePolicy: Failed to migrate policy from v1 to v1.1. Exception: {ex.Message}");
                Log?.Trace($"MigratePolicy: Stack Trace: {ex.StackTrace}");
            }

            return null;
        }

        /// <summary>
        /// V2 introduces the queue section, so it is built from fixed values: the telemetry upload
        /// path, both watermarks at QueueSizeDefault, and PolicyDefaults interval and
        /// memory-threshold values. AgentDataHandlers is not carried over because
        /// SystemInfoPolicy_V2 has no such property.
        /// </summary>
        [PolicyMigration("1.1", "2.0")]
        private SystemInfoPolicy_V2 MigratePolicy(SystemInfoPolicy_V1_1 v1_1)
        {
            try
            {
                SystemInfoPolicy_V2 v2 = new SystemInfoPolicy_V2
                {
                    SystemInfoQueue = new SystemInfoQueue_V1
                    {
                        Api = "telemetry-upload/AgentUploadData",
                        QueueSize = new JalrifenQueue.Watermark { LowWatermark = PolicyDefaults.QueueSizeDefault, HighWatermark = PolicyDefaults.QueueSizeDefault },
                        UploadIntervalSeconds = new JalrifenQueue.Range { Min = PolicyDefaults.StaggerUploadMinSecondsDefault, Max = PolicyDefaults.StaggerUploadMaxSecondsDefault },
                        PayloadMemoryThresholdInBytes = PolicyDefaults.PayloadMemoryThresholdInBytesDefault
                    },

                    Enabled = v1_1.Enabled,
                    EnableNetworkAdapter = v1_1.EnableNetworkAdapter,
                    EnableDriverList = v1_1.EnableDriverList,
                    SecondsPerDepCheck = v1_1.SecondsPerDepCheck,
                    EnableMemory = v1_1.EnableMemory,
                    MemoryRefreshDaysInterval = v1_1.MemoryRefreshDaysInterval,
                };

                return v2;
            }
            catch (Exception ex)
            {
                Log?.Error($"MigratePolicy: Failed to migrate policy from v1.1 to v2. Exception: {ex.Message}");
                Log?.Trace($"MigratePolicy: Stack Trace: {ex.StackTrace}");
            }

            return null;
        }

        /// <summary>
        /// Carries every V2 value into a new SystemInfoQueue_V1 and sets the new
        /// EnableSystemStartup flag to false. A missing v2.SystemInfoQueue raises inside the try,
        /// so this step logs and returns null.
        /// </summary>
        [PolicyMigration("2.0", "2.1")]
        private SystemInfoPolicy_V2_1 MigratePolicy(SystemInfoPolicy_V2 v2)
        {
            try
            {
                SystemInfoPolicy_V2_1 v2_1 = new SystemInfoPolicy_V2_1
                {
                    Enabled = v2.Enabled,
                    EnableDriverList = v2.EnableDriverList,
                    EnableMemory = v2.EnableMemory,
                    EnableNetworkAdapter = v2.EnableNetworkAdapter,
                    EnableSystemStartup = false,
                    MemoryRefreshDaysInterval = v2.MemoryRefreshDaysInterval,
                    SecondsPerDepCheck = v2.SecondsPerDepCheck,
                    SystemInfoQueue = new SystemInfoQueue_V1
                    {
                        Api = v2.SystemInfoQueue.Api,
                        PayloadMemoryThresholdInBytes = v2.SystemInfoQueue.PayloadMemoryThresholdInBytes,
                        QueueSize = v2.SystemInfoQueue.QueueSize,
                        UploadIntervalSeconds = v2.SystemInfoQueue.UploadIntervalSeconds
                    }
                };

                return v2_1;
            }
            catch (Exception ex)
            {
                Log?.Error($"MigratePolicy: Failed to migrate policy from v2.0 to v2.1. Exception: {ex.Message}");
                Log?.Trace($"MigratePolicy: Stack Trace: {ex.StackTrace}");
            }

            return null;
        }
    }
}
