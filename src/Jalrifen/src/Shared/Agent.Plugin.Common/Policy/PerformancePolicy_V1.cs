using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Torritix.Client.Framework.Common.Annotations;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    /// <summary>
    /// Holds the configuration for the Performance plugin.
    /// </summary>
    [PolicyAttribute("70dc5534-f528-4b34-8cc7-fa18911bcd77", Enforcement = ManagementMode.Disabled)]
    public class PerformancePolicy_V1 : IAgentDataHandlerPolicy, IInsightsPolicy
    {
        /// <summary>
        /// ApiVersion is used on the server side.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.0";

        /// <summary>
        /// True to enable the plugin, false to disable the plugin by not loading it upon start up.
        /// </summary>
        [PolicyProperty("804b859d-57a5-4624-9305-7e67fc02cf17", Filter = ViewFilter.DisplayER)]
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }

        /// <summary>
        /// Number of seconds between each data check that the operating system is collecting from the hardware S4 data
        /// </summary>
        [PolicyProperty("e378b1f0-f34f-4869-bde4-e42799ed2305", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(5)]
        [Range(5, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerSample { get; set; }

        /// <summary>
        /// Number of seconds between each data aggregation - hourly or what is the value
        /// </summary>
        [PolicyProperty("f1c906fa-6ede-4319-9cdf-e13d5368f289", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(3600)]
        [Range(5, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerAggregation { get; set; }

        /// <summary>
        /// Number of seconds between each data push to cloud from the agent
        /// </summary>
        [PolicyProperty("e89c4935-6a5a-45e4-ade3-3e5d49e25cee", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(14400)]
        [Range(5, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerFlush { get; set; }

        /// <summary>
        /// Number of seconds between each check for dependency installation on the agent
        /// </summary>
        [PolicyProperty("8B482CD4-F409-4D01-8304-5151A733E8AF", Filter = ViewFilter.DisplayAndEdit)]
        [DefaultValue(86400)]
        [Range(5, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint SecondsPerDepCheck { get; set; }


        /// <summary>
        /// True if all non-performance specific system information fields should be collected before each flush.  This will not collect device enumeration fields like drive and display.
        /// </summary>
        [PolicyProperty("6c074ff3-cce2-4800-b096-fc175881d092", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableSystemInfo { get; set; }

        /// <summary>
        /// True if the OsInfo fields should be collected before each flush.
        /// </summary>
        [PolicyProperty("d23ee345-fe6d-4294-b766-f32a71898211", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableOsInfo { get; set; }

        /// <summary>
        /// True if the device current user should be collected before each flush.
        /// </summary>
        [PolicyProperty("d52d7120-ef2c-4d64-95aa-d23db716edc4", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableUserInfo { get; set; }

        /// <summary>
        /// True if the device should track CPU utilization overall and the frequency the device is running at.  This is tracked during Sample and reported in Aggregation.  
        /// </summary>
        [PolicyProperty("4e89e046-29bb-4e73-bdc7-13c4a3892c75", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableCpu { get; set; }

        /// <summary>
        /// True if the device should track Memory utilization overall.  This is reported in Sample.
        /// </summary>
        [PolicyProperty("7403cbff-98c4-48cc-adae-2a0c89fa7b0c", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableMemory { get; set; }

        /// <summary>
        /// True if the device should track Battery utilization overall.  This is reported in Sample.
        /// </summary>
        [PolicyProperty("0360e06b-b8d9-4267-bce9-b9268da1b251", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableBattery { get; set; }

        /// <summary>
        /// True if the device should track all Disk IO utilization overall.  This is reported in Sample.
        /// </summary>
        [PolicyProperty("dce4786e-51dd-424d-8dc6-1815efaa6196", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableDisk { get; set; }

        /// <summary>
        /// True if the device should collect and report the logical displays, i.e., external monitors and detachable devices such as tablets as well as the integrated devices.  The primary display will be known by the first index.
        /// </summary>
        [PolicyProperty("4977fef0-04e9-4983-a75a-c123d9abbf6c", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableDisplay { get; set; }

        /// <summary>
        /// True if the device should collect storage drive capacity and usage information before the upload and report the SMART information periodically.
        /// </summary>
        [PolicyProperty("64fa46c2-9f9b-46b5-b8bd-ee638dae9960", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableDrive { get; set; }

        /// <summary>
        /// True if the device should track and report what application is in the foreground presently (bring to the top) and for what duration of time. 
        /// </summary>
        [PolicyProperty("7a298328-8e40-44f8-b6b5-0fc580a7393b", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableForegroundApp { get; set; }

        /// <summary>
        /// True if the device should track and report network utilization across interfaces and aggregated overall.  This is reported in Sample.
        /// </summary>
        [PolicyProperty("5cf79bff-d075-4b1c-b225-c52ef992cc2d", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableNetwork { get; set; }

        /// <summary>
        /// True if the device should track and report GPU overall.  This is reported in Sample.
        /// </summary>
        [PolicyProperty("27B999E2-F5BE-40FE-8DD7-C40065FA1CE4", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableGPU { get; set; }

        /// <summary>
        /// AgentDataHandler Id's to be used to store the collected data.
        /// </summary>
        [PolicyProperty("249963ae-85f2-4522-ab88-504784547b6f", Filter = ViewFilter.DisplayER)]
        [DefaultValue(new string[] { "{B84080C4-818B-40C3-8B82-00081431DFD4}" })]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public string[] AgentDataHandlers { get; set; }

        /// <summary>
        /// True if processes should be collected.  This is a HEAVY and LONG operation.
        /// </summary>
        [PolicyProperty("aad4f11e-0276-4224-9819-781f03fc6245", Filter = ViewFilter.DisplayER)]
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool EnableProcess { get; set; }

        /// <summary>
        /// The minimum CPU percent for a process to be reported as top CPU consumer running over the entire aggregation block of time.
        /// </summary>
        [PolicyProperty("42770B5C-1622-4EAA-BF5A-015A56B62ABF", Filter = ViewFilter.DisplayER)]
        [DefaultValue(0.5)]
        [Range(0, 10)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public float MinimumProcessCpuPercent { get; set; }

        /// <summary>
        /// The minimum DISK IO byte percent for a process to be reported as top DISK IO consumer running over the entire aggregation block of time.
        /// </summary>
        [PolicyProperty("4569F2C8-1841-4B3C-9C8C-FC8E25F711E2", Filter = ViewFilter.DisplayER)]
        [DefaultValue(512)]
        [Range(0, 1024 * 1024)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MinimumProcessDiskBytes { get; set; }

        /// <summary>
        /// The minimum overlap appearance on the foreground for an application to be reported as running on the foreground.
        /// </summary>
        [PolicyProperty("C43D8049-2886-40E1-8E62-63989D457273", Filter = ViewFilter.DisplayER)]
        [DefaultValue(180)]
        [Range(5, uint.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public uint ForegroundAppOverlapSeconds { get; set; }
    }
}
