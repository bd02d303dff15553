/*
 * Defines the connected-devices policy read from JSON: an on/off switch, a flush period, a plugin
 * wake-up period and a list of data handler identifiers. Populate fills missing periods and
 * handlers from their DefaultValue attributes.
 */
using Newtonsoft.Json;
using System;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.ConnectedDevices
{
    #region ConnectedDevicesPolicy_V1
    public class ConnectedDevicesPolicy_V1 : IAgentDataHandlerPolicy, IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "1.0";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool Enabled { get; set; }

        /// <summary>
        /// When missing, the period becomes 14400 seconds, which is 4 hours; the Range minimum of 1
        /// excludes zero.
        /// </summary>
        [DefaultValue(14400)]
        [Range(1, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerFlush { get; set; }

        [DefaultValue(5)]
        [Range(1, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerPluginWakeUpProcess { get; set; }

        /// <summary>
        /// A missing array gets this one-element default, while an array given in the JSON replaces
        /// it entirely.
        /// </summary>
        [DefaultValue(new string[] { "{B84080C4-818B-40C3-8B82-00081431DFD4}" })]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string[] AgentDataHandlers { get; set; }
    }
    #endregion
}
