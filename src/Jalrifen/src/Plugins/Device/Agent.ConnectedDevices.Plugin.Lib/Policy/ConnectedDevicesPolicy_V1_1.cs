using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Torritix.Client.Framework.Common.Annotations;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.ConnectedDevices
{
    /// <summary>
    /// Holds the configuration for the ConnectedDevices plugin.
    /// </summary>
    [Policy("70dc5534-f528-4b34-8cc7-fa18911bcd77", Enforcement = ManagementMode.Disabled)]
    public class ConnectedDevicesPolicy_V1_1 : IAgentDataHandlerPolicy, IInsightsPolicy
    {
        private const string SectionEnabled = "0F5283CF-E76B-4D7C-8191-D676F419EE92";
        private const string SectionSettings = "96EB144F-0D15-454F-8690-B7C7B1A5305B";
        private const string SectionAgentDataHandlers = "3A4748F1-0E24-4441-AB08-FA2D83F00535";
        
        /// <summary>
        /// ApiVersion is used on the server side.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.1";

        /// <summary>
        /// True to enable this plugin, false to disable and stop this plugin from sending data.
        /// </summary>
        [PolicyProperty(SectionEnabled, Filter = ViewFilter.DisplayER)]
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }

        /// <summary>
        /// Number of seconds between each data push to cloud from the agent
        /// </summary>
        [PolicyProperty(SectionSettings, Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(14400)]
        [Range(1, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerFlush { get; set; }

        /// <summary>
        /// Number of seconds before plugin considered to be hung and process are killed.
        /// </summary>
        [PolicyProperty("{5AC45B7E-0320-4A62-AB58-FFB7E75786DD}", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(5)]
        [Range(1, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerPluginWakeUpProcess { get; set; }

        /// <summary>
        /// AgentDataHandler Id's to be used to store the collected data.
        /// </summary>
        [PolicyProperty(SectionAgentDataHandlers, Filter = ViewFilter.DisplayER)]
        [DefaultValue(new string[] { "{B84080C4-818B-40C3-8B82-00081431DFD4}" })]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string[] AgentDataHandlers { get; set; }

        /// <summary>
        /// True if the plugin data collection should include USB connected devices information
        /// or false if those specific collection functions should not be called.
        /// </summary>
        [PolicyProperty("{FC2637D6-E12B-4202-9302-B51C7CA9AC0C}", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableUsb { get; set; }

        /// <summary>
        /// True if the plugin data collection should include Bluetooth device information 
        /// or false if those specific collection functions should not be called.
        /// </summary>
        [PolicyProperty("{D5ACBC4C-B8CA-4D7B-B2AC-E6C1866E02B1}", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableBluetooth { get; set; }
    }
}
