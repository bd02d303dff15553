using Torritix.Jalrifen.Agent.Plugin.Common.DataModels;
using Newtonsoft.Json;
using RestSharp;
namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Interface for Rest manager
    /// </summary>
    public interface IRestManager
    {
        /// <summary>
        /// Adds the request to Request queue for Asynchronous processing
        /// </summary>
        /// <param name="agentRestRequest"></param>
        void QueueRequestAsync(AgentRestRequest agentRestRequest);

        /// <summary>
        /// Adds the request to Request queue for synchronous processing
        /// </summary>
        /// <param name="agentRestRequest"></param>
        bool QueueRequestSync(AgentRestRequest agentRestRequest);
    }
}
