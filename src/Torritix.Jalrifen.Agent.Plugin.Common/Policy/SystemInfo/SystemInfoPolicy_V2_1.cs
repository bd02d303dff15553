/*
 * Version 2.1 of the system-info policy, which adds memory and system-startup switches and a queue
 * setting but drops the agent data handler list. Missing JSON properties are populated from their
 * DefaultValue attributes during Newtonsoft.Json deserialization.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo
{
    public class SystemInfoPolicy_V2_1 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "2.1";

        /// <summary>
        /// With Populate and no DefaultValue attribute, a missing property gets the type's default
        /// value.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public SystemInfoQueue_V1 SystemInfoQueue;

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableNetworkAdapter { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableDriverList { get; set; }

        /// <summary>
        /// 86400 seconds is one day; the Range attribute declares 1 to uint.MaxValue as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(1, uint.MaxValue)]
        [DefaultValue(86400)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerDepCheck { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableMemory { get; set; }

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableSystemStartup { get; set; }

        /// <summary>
        /// The initializer also gives 7 to objects built in code, where DefaultValue has no effect;
        /// the Range attribute declares 1 to 30 days as valid.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(1, 30)]
        [DefaultValue(7)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MemoryRefreshDaysInterval { get; set; } = 7;
    }
}
