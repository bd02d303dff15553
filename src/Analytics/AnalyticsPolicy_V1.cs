/*
 * Describes the 1.0 Analytics policy as read from JSON, with a single AnalyticsQueue that later
 * versions split into separate alerts and summaries queues.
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
    #region AnalyticsPolicy_V1

    public class AnalyticsPolicy_V1 : IInsightsPolicy
    {
        /// <summary>
        /// JsonIgnore keeps the version out of the JSON, since the type itself fixes it.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.0";

        /// <summary>
        /// With DefaultValueHandling.Ignore, serializing leaves out Enabled when it is false and
        /// AlertGuids when it is null.
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool Enabled { get; set; }

        [DefaultValue(null)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string[] AlertGuids { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AnalyticsQueue_V1 AnalyticsQueue;
    }

    /// <summary>
    /// A subclass of JalrifenQueuePolicy that has hard-coded default values
    /// for the API.
    /// </summary>
    public class AnalyticsQueue_V1 : JalrifenQueuePolicy
    {
        [JsonIgnore]
        public override string ApiVersion => "1.0";

        /// <summary>
        /// On serialization, an Api equal to the DefaultValue string is left out of the output.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue("telemetry-upload/DDVData/alerts")]
        public override string Api { get; set; }
    }
    #endregion
}
