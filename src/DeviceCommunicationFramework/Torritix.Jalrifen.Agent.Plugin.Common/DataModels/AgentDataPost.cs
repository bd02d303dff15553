/*
 * Wraps a list of IAgentData items with a version string for Json.NET serialization. Each list
 * item goes through AgentDataConverter, which lets interface-typed entries be handled.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torritix.Jalrifen.Agent.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.JsonConverters;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    [ExcludeFromCodeCoverage]
    public class AgentDataPost
    {
        [JsonProperty(ItemConverterType = typeof(AgentDataConverter))]
        public List<IAgentData> DataList;

        public string Version = "1.0";

        public AgentDataPost()
        {
            DataList = new List<IAgentData>();
        }

        public AgentDataPost(List<IAgentData> data)
        {
            // Stores the caller's list itself rather than a copy.
            DataList = data;
        }
    }
}
