using Torritix.Client.Framework.Common;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.ExceptionReporting
{
    #region ExceptionReportingPolicyManagement
    /// <summary>
    /// A helper class to get a validated ExceptionReporting policy for this
    /// version of the ExceptionReportingPolicy class.
    /// </summary>
    public sealed class ExceptionReportingPolicyManagement : PolicyManagementBase<ExceptionReportingPolicy_V1>
    {
        private static ExceptionReportingPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        private ExceptionReportingPolicyManagement(ILog log) : base(log, "ExceptionReportingPolicy") { }

        /// <summary>
        /// Get the singleton instance of the ExceptionReportingPolicyManagement.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <returns>The only instance of the ExceptionReportingPolicyManagement</returns>
        public static ExceptionReportingPolicyManagement GetInstance(ILog log)
        {
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new ExceptionReportingPolicyManagement(log);
                }
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        protected override ExceptionReportingPolicy_V1 PostParseValidation(ExceptionReportingPolicy_V1 policy)
        {
            // All validation occurs during serialization.
            return policy;
        }
    }

    public class ExceptionReportingPolicy_V1 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "1.0";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }
    }

    #endregion
}
