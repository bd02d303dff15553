/*
 * Holds one agent data record, serialized to XML as attributes of an AgentData element: event id,
 * data type, event time, plugin id and the event data as a string.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Torritix.Client.Framework.Security;
using Torritix.Jalrifen.Agent.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    [ExcludeFromCodeCoverage]
    [XmlRoot("AgentData")]
    public class AgentData : IAgentData
    {
        [XmlAttribute]
        public long EventId { get; set; }

        [XmlAttribute]
        public AgentDataType DataType { get; set; }

        [XmlAttribute]
        public DateTime EventTime { get; set; }

        [XmlAttribute]
        public string PluginId { get; set; }

        [XmlAttribute]
        public string EventData { get; set; }
    }
}
