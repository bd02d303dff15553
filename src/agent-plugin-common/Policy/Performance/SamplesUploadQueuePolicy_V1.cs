/*
 * Upload queue policy at version 1.0; when the policy JSON lacks Api, Json.NET fills in the
 * default endpoint path.
 */
using Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Performance
{
    public class SamplesUploadQueuePolicy_V1 : JalrifenQueuePolicy
    {
        [JsonIgnore]
        public override string ApiVersion => "1.0";

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        [System.ComponentModel.DefaultValue("telemetry-upload/AgentUploadData")]
        public override string Api { get; set; }
    }
}
