using Torritix.Client.Framework.Common;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.EventLog
{
    #region EventLogPolicyManagement
    /// <summary>
    /// A helper class to get a validated EventLog policy for this
    /// version of the EventLogPolicy class.
    /// </summary>
    public sealed class EventLogPolicyManagement : PolicyManagementBase<EventLogPolicy_V1>
    {
        private static EventLogPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        private EventLogPolicyManagement(ILog log) : base(log, "EventLogPolicy") { }

        /// <summary>
        /// Get the singleton instance of the EventLogPolicyManagement.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <returns>The only instance of the EventLogPolicyManagement</returns>
        public static EventLogPolicyManagement GetInstance(ILog log)
        {
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new EventLogPolicyManagement(log);
                }
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        protected override EventLogPolicy_V1 PostParseValidation(EventLogPolicy_V1 policy)
        {
            // All validation occurs during serialization.
            return policy;
        }
    }

    public class EventLogPolicy_V1 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "1.0";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }
    }

    #endregion
}
