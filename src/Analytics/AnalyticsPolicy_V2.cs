/*
 * Defines the version 2.0 analytics policy read from JSON, plus two queue settings types whose Api
 * route falls back to a fixed path. Each ApiVersion is JsonIgnore, so the version comes from the
 * class and not from the document. On the policy itself, Ignore handling leaves missing members at
 * their CLR defaults when reading. It also omits false or null values when writing.
 */
using Newtonsoft.Json;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Analytics
{
    #region AnalyticsPolicy_V2

    public class AnalyticsPolicy_V2 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "2.0";

        /// <summary>
        /// With Ignore rather than Populate, a missing Enabled stays false, and a false value is
        /// left out on output.
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool Enabled { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeOtherXml { get; set; }

        [DefaultValue(null)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string[] AlertGuids { get; set; }

        /// <summary>
        /// A public field, which Newtonsoft still serializes; it stays null when the document has
        /// no AlertsQueue.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AlertsQueue_V1 AlertsQueue;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public SummariesQueue_V1 SummariesQueue;
    }

    /// <summary>
    /// A subclass of JalrifenQueuePolicy that has hard-coded default values
    /// for the API.
    /// </summary>
    public sealed class AlertsQueue_V1 : JalrifenQueuePolicy
    {
        [JsonIgnore]
        public override string ApiVersion => "1.0";

        /// <summary>
        /// Overrides the base Api. Populate supplies this route only when Api is missing, so a
        /// route given in the JSON wins.
        /// </summary>
        [DefaultValue("telemetry-upload/DDVData/alerts")]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public override string Api { get; set; }
    }

    /// <summary>
    /// A subclass of JalrifenQueuePolicy that has hard-coded default values
    /// for the API.
    /// </summary>
    public sealed class SummariesQueue_V1 : JalrifenQueuePolicy
    {
        [JsonIgnore]
        public override string ApiVersion => "1.0";

        /// <summary>
        /// Same fallback as the alerts queue, pointing at the summaries route.
        /// </summary>
        [DefaultValue("telemetry-upload/DDVData/summaries")]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public override string Api { get; set; }
    }
    #endregion
}
