/*
 * Holds the upload queue settings for the crash dump analysis agent as a policy object: API path,
 * queue size, retry switch and the minimum and maximum upload intervals. Each settable property
 * carries a policy identifier, a default value and, for numeric ones, a range. Newtonsoft's
 * Populate handling writes the declared default when a JSON key is absent. The parameterless
 * constructor sets the same defaults in code. The copy constructor takes the values from any
 * IRestProviderQueuePolicy.
 */
using Torritix.Client.Framework.Common.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    /// <summary>
    /// Queue Policy for CrashDump Analysis Agent.
    /// </summary>
    public class CrashDumpAnalysisQueuePolicy : IRestProviderQueuePolicy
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
        /// The DefaultValue must stay equal to ApiDefault so that JSON population and the
        /// parameterless constructor produce the same path.
        /// </summary>
        [PolicyProperty("3F10CDD8-F0A3-40D9-BE73-A3758979CBD7", Filter = ViewFilter.None)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        /// <summary>
        /// The range uses the same PolicyDefaults constants that QueueSizeMin and QueueSizeMax
        /// return, so the exposed bounds match the validation attribute.
        /// </summary>
        [PolicyProperty("41CC0321-0914-4D1F-B37C-0F86F8AA66A8", Filter = ViewFilter.None)]
        [DefaultValue(QueueSizeDefault)]
        [System.ComponentModel.DataAnnotations.Range(
            PolicyDefaults.QueueSizeMinValue,
            PolicyDefaults.QueueSizeMaxValue
        )]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        /// <summary>
        /// Unlike the other settable properties, this one is marked with ViewFilter.Admin.
        /// </summary>
        [PolicyProperty("125F5EDD-B44B-4E31-8552-1EBFC8E26E88", Filter = ViewFilter.Admin)]
        [DefaultValue(RetryDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }

        /// <summary>
        /// Minimum Upload Interval
        /// </summary>
        [PolicyProperty("23E0FFA4-9E5A-498E-9787-CD7801FF34A1", Filter = ViewFilter.None)]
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
        [PolicyProperty("C46E4B28-7D85-4C20-8A83-506BCD5173B1", Filter = ViewFilter.None)]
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
        /// DefaultValue attributes do not assign property values themselves, so every default is
        /// set here explicitly.
        /// </summary>
        public CrashDumpAnalysisQueuePolicy()
        {
            Api = ApiDefault;
            QueueSize = QueueSizeDefault;
            EnableRetry = RetryDefault;
            // 12 * 60 * 60 = 43200 seconds and 24 * 60 * 60 = 86400 seconds; these literals repeat
            // the attribute defaults and must be kept in sync with them.
            MinUploadIntervalSeconds = 12 * 60 * 60;
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        /// <summary>
        /// Creates a queue policy from an existing queue policy.
        /// </summary>
        public CrashDumpAnalysisQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // Only Api falls back to the default, for a null, empty or whitespace value such as "
            // ". The remaining values are copied without range checks, so a QueueSize of 0 passes
            // through unchanged.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

    }
}
