/*
 * Holds the queue settings for telemetry uploads: API path, queue size, retry flag and interval
 * bounds in seconds. Unlike the exception and inventory queue policies, retry defaults to false
 * here. Its defaults are public constants, and ApiDefault is the same path used by
 * SystemInfoQueue_V1 and the 1.1→2.0 migration. Defaults are applied by the parameterless
 * constructor and, for fields missing from JSON, by the DefaultValue attributes with Populate. The
 * copy constructor replaces only a blank Api.
 */
using Torritix.Client.Framework.Common.Annotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    public class TelemetryUploadQueuePolicy : IRestProviderQueuePolicy
    {
        public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;

        public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;

        public int StaggerUploadMinSeconds { get; } = 1;
        public int StaggerUploadMaxSeconds { get; } = int.MaxValue;

        public const bool RetryDefault = false;
        public const int QueueSizeDefault = 10;
        public const string ApiDefault = "telemetry-upload/AgentUploadData";

        public TelemetryUploadQueuePolicy()
        {
            Api = ApiDefault;
            QueueSize = QueueSizeDefault;
            // RetryDefault is false, so a fresh instance has retries off, while the exception,
            // inventory and policy queue policies default it to true.
            EnableRetry = RetryDefault;
            MinUploadIntervalSeconds = 12 * 60 * 60;
            // 43200 and 86400 seconds are 12 and 24 hours; the DefaultValue attributes repeat
            // these numbers.
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        public TelemetryUploadQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // Blank or null Api falls back to ApiDefault, and the remaining four values are copied
            // without checking the Range limits.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

        [PolicyProperty("7D48CA6F-9CFB-4E9A-BE36-D04B9F1225E3", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        [PolicyProperty("DC8895B8-E33A-44A6-9B3D-2309F2CA30B4", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(QueueSizeDefault)]
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        /// <summary>
        /// When JSON omits EnableRetry, Populate sets it to false from RetryDefault.
        /// </summary>
        [PolicyProperty("c195da98-1237-4722-80bd-c556b6ec44b7", Filter = ViewFilter.OnlyHideFilter)]
        [DefaultValue(RetryDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }


        [PolicyProperty("d41e5b5d-eaa5-4044-b51f-4cf497231f25", Filter = ViewFilter.IgnoreFilter)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [DefaultValue(12 * 60 * 60)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinUploadIntervalSeconds { get; set; }

        [PolicyProperty("1d6373ba-da32-43d1-a124-5f772ad19cba", Filter = ViewFilter.IgnoreFilter)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [DefaultValue(24 * 60 * 60)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MaxUploadIntervalSeconds { get; set; }
    }
}
