/*
 * Groups seven string constants in braced, uppercase GUID form under names for REST policy-post
 * and upload events. No code runs here.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torritix.Jalrifen.Agent.Plugin.Common.AgentEvents
{
    /// <summary>
    /// Excluded from coverage measurement because the class holds only constants and has no logic
    /// to test.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RestAgentEvents
    {
        public const string AgentRestPolicyMgrPostPolicyRequest = "{B10FE30A-0EDF-4EBF-9C58-85A6D240C522}";
        public const string AgentRestInventoryUpload = "{7879D4EA-0518-4F0F-869E-04427401061D}";
        public const string AgentRestConnectedDevicesUpload = "{D5E3111F-9844-4E86-AFF8-9195BECC9A57}";
        public const string AgentRestSystemInfoUpload = "{1440E7FF-7926-4FE2-8B45-AC7DDE358C5A}";
        public const string AgentRestCrashDumpAnalysisUpload = "{5AE23EA3-2E92-4851-9BEE-17A98FE23174}";
        public const string AgentRestEventLogUpload = "{595C9A02-EC0B-44F5-AFAB-5FBAD442ACA1}";
        public const string AgentRestExceptionReportingUpload = "{78696942-5248-48C3-AA91-45351DEBAE2B}";
        
    }
}
