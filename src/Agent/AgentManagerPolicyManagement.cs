/*
 * Holds a single, lazily created manager that checks agent-manager policies after parsing, and
 * defines the policy shape it checks. GetInstance creates the instance under a lock on its first
 * call. It also attaches a log from a later call when the instance has none. PostParseValidation
 * is the override hook of PolicyManagementBase. It rejects a policy whose memory check interval or
 * threshold lies outside the PolicyDefaults limits by logging an error and returning null. A
 * policy that passes is returned unchanged. JSON properties that are missing are filled from their
 * DefaultValue attributes during deserialization.
 */
using System;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.AgentManager
{
    #region AgentManagerPolicyManagement
    public sealed class AgentManagerPolicyManagement : PolicyManagementBase<AgentManagerPolicy_V1>
    {
        /// <summary>
        /// Shared by every caller of GetInstance and read or written only while syncObject is
        /// locked.
        /// </summary>
        private static AgentManagerPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        /// <summary>
        /// Private, so GetInstance is the only way to obtain an instance; the policy name goes to
        /// the base class.
        /// </summary>
        private AgentManagerPolicyManagement(ILog log) : base(log, "AgentManagerPolicy") { }

        public static AgentManagerPolicyManagement GetInstance(ILog log)
        {
            // Without the lock, two threads making the first call at once could each create an
            // instance.
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new AgentManagerPolicyManagement(log);
                }
                // A later log only fills a missing one and never replaces it: a first call with
                // null and a second with a logger leaves that logger attached.
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }


        protected override AgentManagerPolicy_V1 PostParseValidation(AgentManagerPolicy_V1 policy)
        {
            // Both bounds are inclusive, so a value equal to the Min or Max passes.
            if (policy.MemoryConsumptionCheckInterval < PolicyDefaults.MemoryConsumptionCheckIntervalSecondsMin || policy.MemoryConsumptionCheckInterval > PolicyDefaults.MemoryConsumptionCheckIntervalSecondsMax)
            {
                Log?.Error($"{nameof(PostParseValidation)} - Invalid {nameof(policy.MemoryConsumptionCheckInterval)} value in policy. {nameof(policy.MemoryConsumptionCheckInterval)}: {policy.MemoryConsumptionCheckInterval}");
                // Null marks the policy as rejected, and the threshold is not checked afterwards.
                return null;
            }

            if (policy.MemoryConsumptionThreshold < PolicyDefaults.MemoryConsumptionThresholdMin || policy.MemoryConsumptionThreshold > PolicyDefaults.MemoryConsumptionThresholdMax)
            {
                Log?.Error($"{nameof(PostParseValidation)} - Invalid {nameof(policy.MemoryConsumptionThreshold)} value in policy. {nameof(policy.MemoryConsumptionThreshold)}: {policy.MemoryConsumptionThreshold}");
                return null;
            }

            return policy;
        }
    }

    public class AgentManagerPolicy_V1 : IInsightsPolicy
    {
        /// <summary>
        /// JsonIgnore keeps the version out of the JSON in both directions, so it always comes from
        /// the class.
        /// </summary>
        [JsonIgnore]
        public string ApiVersion => "1.0";

        /// <summary>
        /// Populate means a document without Enabled deserializes as enabled, not as false.
        /// </summary>
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }
        
        [DefaultValue(true)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool MemoryConsumptionCheckEnabled { get; set; }

        /// <summary>
        /// This check uses the PolicyDefaults seconds limits, not the Range attribute values.
        /// </summary>
        [DefaultValue(PolicyDefaults.MemoryConsumptionCheckIntervalSecondsDefault)]
        [Range(60, 259200)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MemoryConsumptionCheckInterval { get; set; }

        [DefaultValue(PolicyDefaults.MemoryConsumptionThresholdDefault)]
        [Range(10240, 409600)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int MemoryConsumptionThreshold { get; set; }
    }

    #endregion
}
