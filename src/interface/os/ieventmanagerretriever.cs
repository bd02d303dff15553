/*
 * Declares a single lookup that returns the event manager for a given agent.
 */
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface IEventManagerRetriever
    {
        IEventManager GetEventManagerFromAgent(IAgent p_agent);
    }
}
