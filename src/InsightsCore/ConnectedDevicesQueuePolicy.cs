using Torritix.Client.Framework.Common.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    /// <summary>
    /// Queue Policy for Connected Devices Agent.
    /// </summary>
    public class ConnectedDevicesQueuePolicy : IRestProviderQueuePolicy
    {
        // Default retry setting.
        private const bool RetryDefault = true;

        // Default queue size.
        private const int QueueSizeDefault = 10;

        /// <summary>
        /// Default upload API path.
        /// </summary>
        private const string ApiDefault = "telemetry-upload/AgentUploadData";

        /// <summary>
        /// Set this to something that's required for Connected Devices
        /// </summary>
        [PolicyProperty("EB27355F-FD0F-4B1F-A37C-9F568F455C8E", Filter = ViewFilter.None)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        /// <summary>
        /// With Populate, a JSON document that omits this member yields 10. The Range bounds come
        /// from the same PolicyDefaults constants as QueueSizeMin and QueueSizeMax, so the two stay
        /// in step.
        /// </summary>
        [PolicyProperty("5D105555-178E-45B6-8AF0-44F46A619411", Filter = ViewFilter.None)]
        [DefaultValue(QueueSizeDefault)]
        [System.ComponentModel.DataAnnotations.Range(
            PolicyDefaults.QueueSizeMinValue,
            PolicyDefaults.QueueSizeMaxValue
        )]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        /// <summary>
        /// Enable the Retry mechanism.
        /// </summary>
        [PolicyProperty("AB208EE8-1C8A-4B4B-B058-39369C4E3C19", Filter = ViewFilter.Admin)]
        [DefaultValue(RetryDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }

        /// <summary>
        /// Minimum Upload Interval
        /// </summary>
        [PolicyProperty("F1A2C581-437F-492E-9A93-5CC327E13368", Filter = ViewFilter.None)]
        [DefaultValue(12 * 60 * 60)] // 12 Hours
        [System.ComponentModel.DataAnnotations.Range(
            1,
            int.MaxValue
        )]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinUploadIntervalSeconds { get; set; }

        /// <summary>
        /// Maximum Upload Interval
        /// </summary>
        [PolicyProperty("0B095DC9-B76A-4168-902F-313C26C91010", Filter = ViewFilter.None)]
        [DefaultValue(24 * 60 * 60)] // 24 Hours
        [System.ComponentModel.DataAnnotations.Range(
            1,
            int.MaxValue
        )]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MaxUploadIntervalSeconds { get; set; }

        // Default value of min queue size.
        public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;

        // Default value of max queue size.
        public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;

        // Stagger Upload Min Interval
        public int StaggerUploadMinSeconds { get; } = 1;

        // Stagger Upload Max Interval
        public int StaggerUploadMaxSeconds { get; } = int.MaxValue;

        /// <summary>
        /// DefaultValue does not assign a property, so this constructor must repeat every attribute
        /// default. Otherwise a policy built in code would differ from one deserialized from empty
        /// JSON.
        /// </summary>
        public ConnectedDevicesQueuePolicy()
        {
            Api = ApiDefault;
            QueueSize = QueueSizeDefault;
            EnableRetry = RetryDefault;
            // 12 * 60 * 60 = 43200 seconds and 24 * 60 * 60 = 86400 seconds, matching the
            // DefaultValue attributes above.
            MinUploadIntervalSeconds = 12 * 60 * 60;
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        /// <summary>
        /// Creates a queue policy from an existing queue policy.
        /// </summary>
        public ConnectedDevicesQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // Only Api is normalized: null, empty or whitespace falls back to the default path.
            // The other values are copied unchanged with no Range check, and a null policy throws
            // NullReferenceException here.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

    }
}
