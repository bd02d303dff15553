/*
 * Holds the upload-queue settings for inventory ingestion logs: API path, queue size, retry flag
 * and interval bounds in seconds. Defaults are set twice, once in the parameterless constructor
 * and once through DefaultValue attributes that Json.NET's Populate handling applies to fields
 * absent from JSON, so both must be kept identical. The copy constructor accepts any
 * IRestProviderQueuePolicy, swapping only a blank Api for the default. The read-only limit
 * properties report the fixed bounds.
 */
using Torritix.Client.Framework.Common.Annotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    public class InventoryQueuePolicy : IRestProviderQueuePolicy
    {
        public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;

        public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;

        public int StaggerUploadMinSeconds { get; } = 1;
        public int StaggerUploadMaxSeconds { get; } = int.MaxValue;

        private const bool RetryDefault = true;
        private const int QueueSizeDefault = 10;
        private const string ApiDefault = "inventoryservice/ingestion/ingestionlog";

        public InventoryQueuePolicy()
        {
            Api = ApiDefault;
            QueueSize = QueueSizeDefault;
            EnableRetry = RetryDefault;
            // 43200 seconds is 12 hours and 86400 is 24 hours, matching the DefaultValue
            // attributes on the interval properties.
            MinUploadIntervalSeconds = 12 * 60 * 60;
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        public InventoryQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // A whitespace or null Api becomes ApiDefault. Queue size, retry and intervals are
            // taken as given, without checking them against the Range limits.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

        [PolicyProperty("4A93B78B-9485-4451-9473-C68F43E983CF", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        /// <summary>
        /// If JSON omits QueueSize, Populate sets it to QueueSizeDefault (10), not to int's zero.
        /// </summary>
        [PolicyProperty("5CF4E475-7C6F-41D3-AE3E-3B7D86DF111E", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(QueueSizeDefault)]
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        [PolicyProperty("ACE39A41-4164-4EF2-82E2-DEA5BCE5101D", Filter = ViewFilter.OnlyHideFilter)]
        [DefaultValue(RetryDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }


        [PolicyProperty("913C69C7-230B-4946-95EC-B90FFDEBB500", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(12 * 60 * 60)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinUploadIntervalSeconds { get; set; }

        [PolicyProperty("26061F3E-0ACE-4CF7-B63A-BE582959E28C", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(24 * 60 * 60)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MaxUploadIntervalSeconds { get; set; }
    }
}
