/*
 * Version 1.0 of the system-info policy, bound to JSON with Newtonsoft.Json and usable as both an
 * insights policy and an agent data handler policy. On deserialization, each property missing from
 * the JSON is filled from its DefaultValue attribute.
 */
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo
{
    public class SystemInfoPolicy_V1 : IAgentDataHandlerPolicy, IInsightsPolicy
    {
        /// <summary>
        /// Fixed by the class and excluded from JSON, so a payload cannot change the reported
        /// version.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.0";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableNetworkAdapter { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableDriverList { get; set; }

        [DefaultValue(new[] { "{B84080C4-818B-40C3-8B82-00081431DFD4}" })]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string[] AgentDataHandlers { get; set; }

        /// <summary>
        /// 86400 seconds is one day; the default applies only through deserialization, and the
        /// Range attribute marks zero as invalid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(1, uint.MaxValue)]
        [DefaultValue(86400)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerDepCheck { get; set; }
    }
}
