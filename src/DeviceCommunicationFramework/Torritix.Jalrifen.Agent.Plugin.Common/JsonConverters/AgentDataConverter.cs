/*
 * Lets Json.NET handle any IAgentData through the concrete AgentData class. Reading always yields
 * an AgentData, whatever type was asked for. Writing passes an AgentData through as it is, writes
 * null for null, and otherwise copies its five fields into a new AgentData.
 */
using System;
using Torritix.Jalrifen.Agent.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.DataModels;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JsonConverters
{
    /// <summary>
    /// Writes and reads IAgentData items as AgentData.
    /// </summary>
    public class AgentDataConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(IAgentData).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            return serializer.Deserialize<AgentData>(reader);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var data = (IAgentData)value;
            // Because of the copy, members of another IAgentData implementation beyond these five
            // are not written.
            serializer.Serialize(writer, data == null ? null : data as AgentData ?? new AgentData
            {
                EventId = data.EventId,
                DataType = data.DataType,
                EventTime = data.EventTime,
                PluginId = data.PluginId,
                EventData = data.EventData
            });
        }
    }
}
