/*
 * Resolves the policy's AgentDataHandlers, a list of GUID strings, into loaded agent plugins and
 * hands incoming data to them. Both ProcessData overloads call GetAllAvailableAgentDataHandlers,
 * which first asks HaveAgentDataHandlers whether any GUID matches a plugin and then looks every
 * GUID up again. It keeps only the plugins that implement IAgentDataHandler. The chosen handlers
 * then run concurrently. Each GUID lookup and each handler call has its own try/catch, so one
 * malformed GUID or failing handler is logged and the rest still run. The log is optional
 * throughout.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Extensions
{
    using Torritix.Client.Framework.Common;
    using Torritix.Client.Framework.Helper;
    using Torritix.Client.Framework.Interfaces;
    using Torritix.Jalrifen.Agent.Interfaces;
    using Torritix.Jalrifen.Agent.Plugin.Common.Enums;
    using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.Web;

    public static class AgentDataHandlerPolicyExtension
    {

        /// <summary>
        /// Writes the GUID list on one line at the caller's level. For example, entries "a" and "b"
        /// produce "AgentDataHandlers a, b".
        /// </summary>
        public static void DumpAgentDataHandlerPolicy(this IAgentDataHandlerPolicy policy, ILog log, LogMsgType logMsgType)
        {
            if (policy.AgentDataHandlers == null || !policy.AgentDataHandlers.Any())
            {
                log.Write(logMsgType, $"Policy AgentDataHandlers is null or empty");
                return;
            }

            // The separator is added before every entry but the first, so no trailing comma is
            // left.
            bool firstRound = true;
            StringBuilder sb = new StringBuilder();
            foreach (var curr in policy.AgentDataHandlers)
            {
                if (firstRound)
                {
                    firstRound = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append(curr);
            }

            log.Write(logMsgType, $"AgentDataHandlers {sb}");
            return;
        }

        /// <summary>
        /// This method returns true if there is at lease one AgentDataHandler in the policy
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="agent"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        public static bool HaveAgentDataHandlers(this IAgentDataHandlerPolicy policy, IAgent agent, ILog log = null)
        {
            ValidationUtils.ThrowIfArgumentNull(agent, nameof(agent));

            if (policy.AgentDataHandlers == null || !policy.AgentDataHandlers.Any())
            {
                if (log != null)
                    log.Error($"HaveAgentDataHandlers - AgentDataHandlers is empty");
                return false;
            }

            foreach (var curr in policy.AgentDataHandlers)
            {
                // new Guid throws FormatException on a malformed string. Catching it here skips
                // only that entry and moves to the next.
                try
                {
                    if (agent.FindPluginByGuid(new Guid(curr)) != null)
                    {
                        if (log != null)
                            log.Info($"HaveAgentDataHandlers - Found plugin {curr}");
                        // Returns true on the first GUID with any plugin, whatever its type. The
                        // IAgentDataHandler type check happens later, in
                        // GetAllAvailableAgentDataHandlers.
                        return true;
                    }
                    else
                    {
                        if (log != null)
                            log.Info($"HaveAgentDataHandlers - Did not find plugin {curr}");
                    }
                }
                catch (Exception exc)
                {
                    if (log != null)
                        log.Error($"HaveAgentDataHandlers - {exc.Message}");
                    if (log != null)
                        log.Trace($"{exc.ToString()}");
                }
            }

            if (log != null)
                log.Error($"HaveAgentDataHandlers - Could not find any needed AgentDataHandlers");

            return false;
        }

        /// <summary>
        /// This method processes the incoming AgentData
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="agentData"></param>
        /// <param name="agent"></param>
        /// <param name="log"></param>
        public static void ProcessData(this IAgentDataHandlerPolicy policy, IAgentData agentData, IAgent agent, ILog log = null)
        {
            ValidationUtils.ThrowIfArgumentNull(agentData, nameof(agentData));
            ValidationUtils.ThrowIfArgumentNull(agent, nameof(agent));

            var dataHandlers = policy.GetAllAvailableAgentDataHandlers(agent, log);
            if (dataHandlers.Any())
            {
                // Parallel.ForEach runs Handle on pool threads in no fixed order and returns only
                // when all calls have finished. The same agentData instance is seen by several
                // handlers at once.
                Parallel.ForEach<IAgentDataHandler>(dataHandlers, (currElement) =>
                {
                    // Catching inside the lambda keeps one handler's exception from ending the
                    // loop as an AggregateException thrown at the caller.
                    try
                    {
                        currElement.Handle(agentData);
                    }
                    catch (Exception exc)
                    {
                        log?.Error($"ProcessData - Error calling Handle {exc.Message}");
                        log?.Trace($"{exc.ToString()}");
                    }
                });
            }
            else
            {
                log?.Error($"ProcessData - No AgentDataHandlers found");
            }
        }

        /// <summary>
        /// This method processes the incoming data
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="data"></param>
        /// <param name="agent"></param>
        /// <param name="log"></param>
        /// <param name="dataType"></param>
        public static void ProcessData(this IAgentDataHandlerPolicy policy, object data, AgentDataType dataType, IAgent agent, ILog log = null)
        {
            // String data must also be non-empty; any other object only needs to be non-null.
            if (data is string)
                ValidationUtils.ThrowIfNullOrEmptyString(data as string, nameof(data));
            else
                ValidationUtils.ThrowIfArgumentNull(data, nameof(data));
            ValidationUtils.ThrowIfArgumentNull(agent, nameof(agent));

            var dataHandlers = policy.GetAllAvailableAgentDataHandlers(agent, log);
            if (dataHandlers.Any())
            {
                // Same concurrency and per-handler error isolation as the IAgentData overload, but
                // passes the raw data and its dataType.
                Parallel.ForEach<IAgentDataHandler>(dataHandlers, (currElement) =>
                {
                    try
                    {
                        var agentDataHandler = currElement as IAgentDataHandler;
                        if (agentDataHandler == null)
                        {
                            log?.Error($"ProcessData - PluginAgentHandler was not of correct type");
                            return;
                        }

                        agentDataHandler.Handle(data, dataType);
                    }
                    catch (Exception exc)
                    {
                        log?.Error($"ProcessData - Error calling Handle {exc.Message}");
                        log?.Trace($"{exc.ToString()}");
                    }
                });
            }
            else
            {
                log?.Error($"ProcessData - No AgentDataHandlers found");
            }
        }

        /// <summary>
        /// This method returns all availble AgentDataHandlers
        /// </summary>
        /// <param name="policy"></param>
        /// <param name="agent"></param>
        /// <param name="log"></param>
        /// <returns></returns>
        private static List<IAgentDataHandler> GetAllAvailableAgentDataHandlers(this IAgentDataHandlerPolicy policy, IAgent agent, ILog log = null)
        {
            ValidationUtils.ThrowIfArgumentNull(agent, nameof(agent));

            List<IAgentDataHandler> agentDataHandlers = new List<IAgentDataHandler>();
            // This pre-check finds plugins by GUID once, and the loop below does it again, so
            // every GUID up to the first match is resolved twice.
            if (!policy.HaveAgentDataHandlers(agent, log))
            {
                if (log != null)
                    log.Error($"GetAllAvailableAgentDataHandlers - No valid AgentDataHandlers");
                return agentDataHandlers;
            }

            // No de-duplication is done: a GUID listed twice adds its plugin twice, so that
            // handler's Handle runs twice for one piece of data.
            foreach (var curr in policy.AgentDataHandlers)
            {
                try
                {
                    var result = agent.FindPluginByGuid(new Guid(curr));
                    if (result != null)
                    {
                        if (log != null)
                            log.Info($"GetAllAvailableAgentDataHandlers - Found plugin {curr}");
                        // A plugin found under the GUID that does not implement IAgentDataHandler
                        // is logged and left out, so the list can be empty even after the
                        // pre-check passed.
                        if (result is IAgentDataHandler)
                        {
                            agentDataHandlers.Add(result as IAgentDataHandler);
                            if (log != null)
                                log.Info($"GetAllAvailableAgentDataHandlers - Added plugin {curr}");
                        }
                        else
                        {
                            if (log != null)
                                log.Error($"GetAllAvailableAgentDataHandlers - Plugin {curr} not the correct type");
                        }
                    }
                    else
                    {
                        if (log != null)
                            log.Info($"GetAllAvailableAgentDataHandlers - Did not find plugin {curr}");
                    }
                }
                catch (Exception exc)
                {
                    if (log != null)
                        log.Error($"GetAllAvailableAgentDataHandlers - Error Finding Plugins {exc.Message}");
                    if (log != null)
                        log.Trace($"{exc.ToString()}");
                }
            }

            return agentDataHandlers;
        }
    }
}
