/*
 * Holds the minimum, default and maximum bounds for each exception-reporting policy setting as
 * compile-time constants.
 */
namespace Torritix.Jalrifen.Agent.Plugin.ExceptionReporting
{
    public static class ExceptionReportingPolicyDefaults
    {
        /// <summary>
        /// Upload intervals are in seconds, so 3600 / 3600 = 1 hour and 604800 / 86400 = 7 days.
        /// </summary>
        public const uint UploadIntervalMin = 3600;     // 1 hour
        public const uint UploadIntervalDefault = 86400;  // 1 day
        public const uint UploadIntervalMax = 604800;   // 7 days

        public const uint InMemoryStorageMin = 2;
        public const uint InMemoryStorageDefault = 4;
        public const uint InMemoryStorageMax = 16;

        /// <summary>
        /// Log level is an int, while the other settings are uint.
        /// </summary>
        public const int LogLevelMin = 0;
        public const int LogLevelDefault = 3;
        public const int LogLevelMax = 15;

        public const uint AggregationQueueCountLimitMin = 100;
        public const uint AggregationQueueCountLimitDefault = 250;
        /// <summary>
        /// Using uint.MaxValue as the maximum leaves the aggregation limits with no practical upper
        /// bound.
        /// </summary>
        public const uint AggregationQueueCountLimitMax = uint.MaxValue;

        public const uint AggregationEntryLimitMin = 500;
        public const uint AggregationEntryLimitDefault = 2000;
        public const uint AggregationEntryLimitMax = uint.MaxValue;
    }
}
