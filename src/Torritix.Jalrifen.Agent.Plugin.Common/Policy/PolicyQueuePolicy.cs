/*
 * Holds the queue settings used for policy retrieval: API path, queue size, retry flag and
 * interval bounds in seconds. Unlike the sibling queue policies, its queue-size default comes from
 * PolicyDefaults.QueueSizeDefault. The retry default is written as a literal true in both the
 * constructor and the attribute. ApiDefault is public, so other code can read it. JSON
 * deserialization fills missing fields from the DefaultValue attributes via Populate, and the copy
 * constructor replaces only a blank Api.
 */
using Torritix.Client.Framework.Common.Annotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    public class PolicyQueuePolicy : IRestProviderQueuePolicy
    {
        public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;
        public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;

        public int StaggerUploadMinSeconds { get; } = 1;
        public int StaggerUploadMaxSeconds { get; } = int.MaxValue;

        public const string ApiDefault = "insights-policy/policy/retrievepolicy";

        public PolicyQueuePolicy()
        {
            Api = ApiDefault;
            // Uses the shared PolicyDefaults.QueueSizeDefault, so changing that constant moves
            // this default and the attribute default together.
            QueueSize = PolicyDefaults.QueueSizeDefault;
            // The literal true here and in the EnableRetry attribute must be changed together.
            EnableRetry = true;
            MinUploadIntervalSeconds = 12 * 60 * 60;
            MaxUploadIntervalSeconds = 24 * 60 * 60;
        }

        public PolicyQueuePolicy(IRestProviderQueuePolicy policy)
        {
            // Null or whitespace Api reverts to ApiDefault. Every other value is copied from the
            // source as it stands.
            Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
            QueueSize = policy.QueueSize;
            EnableRetry = policy.EnableRetry;
            MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
            MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
        }

        [PolicyProperty("792a3d73-3d28-417e-b153-f2d9d6136941", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(ApiDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Api { get; set; }

        [PolicyProperty("fc2fcabc-f151-44cc-98ed-9b2cfca12ed1", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(PolicyDefaults.QueueSizeDefault)]
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int QueueSize { get; set; }

        [PolicyProperty("db110d1e-e8d6-478f-80c1-7ba2580f47d1", Filter = ViewFilter.OnlyHideFilter)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableRetry { get; set; }


        /// <summary>
        /// Range 1..int.MaxValue rules out a zero or negative interval where validation is applied;
        /// the default is 43200 seconds (12 hours).
        /// </summary>
        [PolicyProperty("2a91dbd8-383a-4616-bf07-eae0d5266e8d", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(12 * 60 * 60)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinUploadIntervalSeconds { get; set; }

        [PolicyProperty("bf622bd5-6307-4295-b7af-8092dd8ccd8a", Filter = ViewFilter.IgnoreFilter)]
        [DefaultValue(24 * 60 * 60)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MaxUploadIntervalSeconds { get; set; }
    }
}
