// Stand-in for the agent host (Torritix.Client.Framework.Interfaces, Torritix.Jalrifen.Agent.Interfaces):
// the agent that loads the plugins, with its data directory and the plugins registered with it.
using System;
using System.Collections.Generic;
using System.Linq;
using Torritix.Client.Framework.Interfaces;

namespace Torritix.Client.Framework.Interfaces
{
    /// <summary>
    /// The agent as a plugin sees it.
    /// </summary>
    public interface IAgent
    {
        string AgentDataDirectory { get; }

        object FindPluginByType(Type type);

        object FindPluginByGuid(Guid guid);
    }
}

namespace Torritix.Jalrifen.Agent.Interfaces
{
    /// <summary>
    /// The agent's configuration.
    /// </summary>
    public class AgentConfig
    {
        public Guid AgentUniqueGuid { get; set; }
    }

    /// <summary>
    /// Exposes the agent's configuration.
    /// </summary>
    public interface IAgentConfigExposer
    {
        AgentConfig AgentConfig { get; }
    }

    /// <summary>
    /// A stand-in agent: a data directory, a configuration and the plugins registered with it.
    /// </summary>
    public class StandInAgent : IAgent, IAgentConfigExposer
    {
        private readonly List<KeyValuePair<Guid, object>> _plugins = new List<KeyValuePair<Guid, object>>();

        public StandInAgent(string agentDataDirectory, Guid agentUniqueGuid)
        {
            AgentDataDirectory = agentDataDirectory;
            AgentConfig = new AgentConfig { AgentUniqueGuid = agentUniqueGuid };
        }

        public string AgentDataDirectory { get; }

        public AgentConfig AgentConfig { get; }

        /// <summary>
        /// Registers a plugin with the agent under its GUID.
        /// </summary>
        public void RegisterPlugin(Guid guid, object plugin)
        {
            lock (_plugins)
            {
                _plugins.Add(new KeyValuePair<Guid, object>(guid, plugin));
            }
        }

        public object FindPluginByType(Type type)
        {
            lock (_plugins)
            {
                return _plugins.Select(p => p.Value).FirstOrDefault(type.IsInstanceOfType);
            }
        }

        public object FindPluginByGuid(Guid guid)
        {
            lock (_plugins)
            {
                return _plugins.FirstOrDefault(p => p.Key == guid).Value;
            }
        }
    }
}
