using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    /// <summary>
    /// Provides an interface into policy values that derived policies should provide.
    /// </summary>
    public interface IInsightsPolicy
    {
        /// <summary>
        /// Gets insights api version.
        /// </summary>
        /// <returns>The insights api version.</returns>
        string ApiVersion { get; }
    }

    /// <summary>
    /// Provides an interface into queue policy values of the rest provider.
    /// </summary>
    public interface IRestProviderQueuePolicy
    {
        int QueueSizeMin { get; }

        int QueueSizeMax { get; }

        int StaggerUploadMinSeconds { get; }

        int StaggerUploadMaxSeconds { get; }

        string Api { get; set; }

        int QueueSize { get; set; }

        bool EnableRetry { get; set; }

        int MinUploadIntervalSeconds { get; set; }

        int MaxUploadIntervalSeconds { get; set; }
    }

    public static class PolicyDefaults
    {
        public const bool EnableSystemStartupDefault = false;

        public const bool EnableApplicationHang = false;

        public const bool RetryDefault = true;

        public const int JwtExpiryMin = 5;   // 5 mins
        public const int JwtExpiryMax = 60;  // 60 mins

        public const int QueueSizeMinValue = 5;
        public const int QueueSizeMaxValue = 1024;
        public const int QueueSizeDefault = 64;

        public const int StaggerUploadMinSecondsValue = 1; // 1 second
        public const int StaggerUploadMaxSecondsValue = int.MaxValue;
        /// <summary>
        /// The default stagger window is 43200 to 86400 seconds (12 to 24 hours), inside the 1 to
        /// int.MaxValue range.
        /// </summary>
        public const int StaggerUploadMinSecondsDefault = 43200; // 12 hours
        public const int StaggerUploadMaxSecondsDefault = 86400; // 24 hours

        public const int SecondsPerDepCheckDefault = 86400; // 1 Day

        /// <summary>
        /// 2000000 bytes is 2 MB in decimal units, not 2 MiB.
        /// </summary>
        public const int PayloadMemoryThresholdInBytesDefault = 2000000;  // 2 MB
        public const int PayloadMemoryThresholdInBytesMinValue = 0;      // 0 bytes
        /// <summary>
        /// int.MaxValue bytes is 2147483647, just under 2 GiB.
        /// </summary>
        public const int PayloadMemoryThresholdInBytesMaxValue = int.MaxValue; // 2 GB

        /// <summary>
        /// The check interval is in seconds: the default 43200 is 12 hours, and 60 to 259200 (72
        /// hours) is allowed.
        /// </summary>
        public const uint MemoryConsumptionCheckIntervalSecondsDefault = 43200;    // 12 Hours
        public const uint MemoryConsumptionCheckIntervalSecondsMin = 60;      // 1 minutes
        public const uint MemoryConsumptionCheckIntervalSecondsMax = 259200;  // 72 Hours

        /// <summary>
        /// Memory thresholds are in kilobytes: 204800 / 1024 = 200 MB, within 10240 (10 MB) to
        /// 409600 (400 MB).
        /// </summary>
        public const uint MemoryConsumptionThresholdDefault = 204800;  // 200 MB
        public const uint MemoryConsumptionThresholdMin = 10240;  // 10 MB
        public const uint MemoryConsumptionThresholdMax = 409600;  // 400 MB
    }
}
