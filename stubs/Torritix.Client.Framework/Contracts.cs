// Stand-in for agent host framework contracts the common library names: events, plugin data,
// certificate pinning, the agent data handlers and the SupportAssist proxy settings.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// Arguments of an event raised through the agent's event manager.
    /// </summary>
    public class EventManagerArgs : EventArgs
    {
        public EventManagerArgs(object data)
        {
            Data = data;
        }

        public object Data { get; }
    }

    /// <summary>
    /// Data a plugin keeps between runs.
    /// </summary>
    public interface IPluginData
    {
    }
}

namespace Torritix.Client.Framework.Common.Annotations
{
    /// <summary>
    /// Marks a telemetry event class with its event id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class EventAttribute : Attribute
    {
        public EventAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public string Moniker { get; set; }
    }

    /// <summary>
    /// Marks a member of a telemetry event.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class EventPropertyAttribute : Attribute
    {
    }
}

namespace Torritix.Client.Framework.Interfaces
{
    /// <summary>
    /// The agent's event manager.
    /// </summary>
    public interface IEventManager
    {
    }
}

namespace Torritix.Client.Framework.Security
{
    /// <summary>
    /// SHA-256 hashes (hex) of the subject public key info of trusted certificates.
    /// </summary>
    public class SubjectPublicKeyInfoHashes : IEnumerable<string>
    {
        private readonly List<string> _hashes = new List<string>();

        public void Add(IEnumerable<string> hashes) => _hashes.AddRange(hashes);

        public IEnumerator<string> GetEnumerator() => _hashes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// A certificate chain is trusted when one of its certificates has a pinned key.
    /// </summary>
    public class RootCertConstraints
    {
        public RootCertConstraints(SubjectPublicKeyInfoHashes pinnedHashes)
        {
            PinnedHashes = pinnedHashes;
        }

        public SubjectPublicKeyInfoHashes PinnedHashes { get; }
    }

    /// <summary>
    /// Verifies a server's certificate against its constraints.
    /// </summary>
    public class SslCertVerifier : Interfaces.ISslCertVerifier
    {
        public RootCertConstraints Constraints { get; set; }
    }
}

namespace Torritix.Client.Framework.Security.Interfaces
{
    public interface ISslCertVerifier
    {
    }
}

namespace Torritix.Jalrifen.Agent.Interfaces
{
    /// <summary>
    /// Format of the data handed to the agent data handlers.
    /// </summary>
    public enum AgentDataType
    {
        Unknown,
        Json,
        Xml
    }

    /// <summary>
    /// A piece of data a plugin hands to the agent data handlers.
    /// </summary>
    public interface IAgentData
    {
        long EventId { get; set; }
        AgentDataType DataType { get; set; }
        DateTime EventTime { get; set; }
        string PluginId { get; set; }
        string EventData { get; set; }
    }

    /// <summary>
    /// A plugin that stores or sends the data other plugins collect.
    /// </summary>
    public interface IAgentDataHandler
    {
        void Handle(IAgentData agentData);

        void Handle(object data, AgentDataType dataType);
    }
}

namespace Torritix.SupportAssist.Client.DomainModel
{
    /// <summary>
    /// SupportAssist's proxy settings.
    /// </summary>
    public class Proxy
    {
    }
}
