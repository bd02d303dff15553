/*
 * Defines version 2.1 of the analytics policy. It has the same JSON members as version 2.0 and
 * reuses its alert and summary queue types. It adds a DTPAstraTransmission object with two send
 * flags.
 */
using System;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Analytics
{
    /// <summary>
    /// Version 2.1 of the Analytics policy. Carries the same settings as
    /// "AnalyticsPolicy_V2" and adds the "DTPAstraTransmission" property,
    /// whose two members default to false.
    /// </summary>
    public class AnalyticsPolicy_V2_1 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "2.1";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool Enabled { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool IncludeOtherXml { get; set; }
        
        [DefaultValue(null)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string[] AlertGuids { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public AlertsQueue_V1 AlertsQueue;

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public SummariesQueue_V1 SummariesQueue;

        /// <summary>
        /// Include writes a null DTPAstraTransmission as an explicit null instead of omitting it.
        /// When the JSON lacks the member, the field stays null, so readers must check for null
        /// before reading its flags.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public DTPAstraTransmission DTPAstraTransmission;
    }
    
    /// <summary>
    /// Plain public fields with no JSON attributes, bound by name and left false when absent.
    /// </summary>
    public class DTPAstraTransmission
    {
        public bool SendDailyData;
        public bool SendHighPriorityAlerts;
    }
 
}
