/*
 * Declares an event type identified by a braced GUID and a moniker. It carries one IAgentData
 * field marked as an event property.
 */
using Torritix.Client.Framework.Common.Annotations;
using Torritix.Jalrifen.Agent.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    [Event("{D3FAA542-1E30-4213-BD84-69896CF6FA15}", Moniker = "TelemetryEvent")]
    public class TelemetryEvent
    {
        [EventProperty] public IAgentData agentData;
    }
}
