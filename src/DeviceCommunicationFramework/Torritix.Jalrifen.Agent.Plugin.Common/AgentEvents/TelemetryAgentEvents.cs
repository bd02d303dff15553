/*
 * Defines two braced GUID strings for telemetry upload failure and success events.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torritix.Jalrifen.Agent.Plugin.Common.AgentEvents
{
    [ExcludeFromCodeCoverage]
    public static class TelemetryAgentEvents
    {
        /// <summary>
        /// These are static fields rather than const, so they cannot appear in switch case labels.
        /// </summary>
        public static string UploadEventFailed = "{F2F98B26-2735-483B-952C-FBB62C81F724}";
        public static string UploadEventSucceeded = "{2F61BD69-83D5-4EE5-909F-BE2F79A9DE44}";
    }
}
