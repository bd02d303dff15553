/*
 * Holds the upload-queue settings for exception reports: the API path, queue size, retry flag and
 * a minimum and maximum upload interval in seconds. The parameterless constructor sets the
 * defaults directly. The DefaultValue attributes with Json.NET's Populate handling supply the same
 * values when a field is missing from JSON. The copy constructor takes any
 * IRestProviderQueuePolicy and only replaces a blank Api. The get-only Min/Max properties expose
 * the fixed limits that the Range attributes declare.
 */
using Torritix.Client.Framework.Common.Annotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    public class ExceptionReportingQueuePolicy : IRestProviderQueuePolicy
    {
        public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;

        public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;

        /// <summary>
        /// The stagger bounds are fixed at 1..int.MaxValue, the same range the Range attributes put
        /// on both interval properties.
        /// </summary>
        public int StaggerUploadMinSeconds { get; } = 1;
        public int StaggerUploadMaxSeconds { get; } = int.MaxValue;

        private const bool RetryDefault = true;
        private const int QueueSizeDefault = 10;
        private const string ApiDefault = "inventoryservice/Exception/reportexception";

        public ExceptionReportingQueuePolicy()
        {
            Api = ApiDefault;
            QueueSize = QueueSizeDefault;
            EnableRetry = RetryDefault;
            // 12*60*60 = 43200 seconds (12 hours) and 24*60*60 = 86400 (24 hours). These must stay
            // equal to the DefaultValue attributes below, or objects built in code and objects
            // deserialized from JSON get different defaults.
            MinUploadIntervalSeconds = 12 * 60 * 60;
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        public ExceptionReportingQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // Null, empty or whitespace-only Api (e.g. "  ") falls back to ApiDefault. The other
            // four values are copied unchecked, so an out-of-range QueueSize in the source passes
            // through.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

        [PolicyProperty("A286E101-499A-4077-8C11-08EF195364D7", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        /// <summary>
        /// Range is a data-annotation declaration and is enforced only where a validator reads it;
        /// neither constructor checks it.
        /// </summary>
        [PolicyProperty("7C827DE8-AB2D-42D1-8477-FB75D35B997B", Filter = ViewFilter.IgnoreFilter)]
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [DefaultValue(QueueSizeDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        [PolicyProperty("2E4C36FB-1D43-4894-902F-C835B6CE484B", Filter = ViewFilter.OnlyHideFilter)]
        [DefaultValue(RetryDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }


        [PolicyProperty("40637EBB-8271-46A4-91D1-04A1A9B8466E", Filter = ViewFilter.IgnoreFilter)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [DefaultValue(12 * 60 * 60)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinUploadIntervalSeconds { get; set; }

        [PolicyProperty("F5F62012-F59E-4E01-B1BA-7F820958E42B", Filter = ViewFilter.IgnoreFilter)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [DefaultValue(24 * 60 * 60)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MaxUploadIntervalSeconds { get; set; }
    }
}
