/*
 * Declares a policy contract with one settable string array that lists agent data handlers.
 */
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface IAgentDataHandlerPolicy
    {
        string[] AgentDataHandlers { get; set; }
    }
}
