using System.ComponentModel;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.CrashDumpAnalysis
{
    /// <summary>
    /// Holds the configuration for the CrashDumpAnalysis plugin.
    /// </summary>
    public class CrashDumpAnalysisPolicy_V1 : IInsightsPolicy
    {
        /// <summary>
        /// ApiVersion is used on the server side.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.0";

        /// <summary>
        /// True to enable this plugin, false to disable and stop this plugin from sending data.
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }
    }
}
