/*
 * Keeps one lock-guarded manager that yields Analytics policies in the 2.1 shape. Two private
 * converters move an older policy forward one version at a time: 1.0 to 2.0, then 2.0 to 2.1. Each
 * converter is tagged with its version pair through PolicyMigration, and one that throws logs the
 * error and returns null. PostParseValidation returns null for a 2.1 policy whose queue bounds are
 * inverted, and otherwise returns the same object.
 */
using System;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Analytics
{
    #region AnalyticsPolicyManagement
    /// <summary>
    /// A helper class to get a validated Analytics policy for this
    /// version of the AnalyticsPolicy class.  
    /// </summary>
    public sealed class AnalyticsPolicyManagement : PolicyManagementBase<AnalyticsPolicy_V2_1>
    {
        /// <summary>
        /// Set on the first GetInstance call and then kept; it is only read or written while
        /// syncObject is held.
        /// </summary>
        private static AnalyticsPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        /// <summary>
        /// Get the singleton instance of the AnalyticsPolicyManagement.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <returns>The only instance of the AnalyticsPolicyManagement</returns>
        public static AnalyticsPolicyManagement GetInstance(ILog log)
        {
            // The lock makes the null check and the construction one step, so two threads calling
            // at the same time still share a single instance.
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new AnalyticsPolicyManagement(log);
                }
                // A caller can supply a log only when none is set. If the first call passed null
                // and a later one passes a log, that log is adopted, but an existing log is never
                // replaced.
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        /// <summary>
        /// Private, so instances only come from GetInstance; it passes "AnalyticsPolicy" to the
        /// base constructor.
        /// </summary>
        private AnalyticsPolicyManagement(ILog log) : base(log, "AnalyticsPolicy") { }

        /// <summary>
        /// Validate a parsed and migrated policy from another version
        /// into this version of the policy.
        /// </summary>
        /// <param name="v2_1"></param>
        /// <returns></returns>
        protected override AnalyticsPolicy_V2_1 PostParseValidation(AnalyticsPolicy_V2_1 v2_1)
        {
            // Each check uses a strict greater-than, so equal bounds pass: Low 10 with High 10 is
            // accepted, while Low 11 with High 10 makes the result null. The four checks run in
            // order, and the first failure ends validation.
            if (v2_1.AlertsQueue.QueueSize.LowWatermark > v2_1.AlertsQueue.QueueSize.HighWatermark)
            {
                Log?.Error("ValidateAndMigratePolicy - Invalid QueueSize Policy." +
                    $"LowWatermark: {v2_1.AlertsQueue.QueueSize.LowWatermark}, " +
                    $"HighWatermark: {v2_1.AlertsQueue.QueueSize.HighWatermark}");
                return null;
            }

            if (v2_1.AlertsQueue.UploadIntervalSeconds.Min > v2_1.AlertsQueue.UploadIntervalSeconds.Max)
            {
                Log?.Error("ValidateAndMigratePolicy - Invalid UploadIntervalSeconds Policy." +
                    $"LowWatermark: {v2_1.AlertsQueue.UploadIntervalSeconds.Min}, " +
                    $"HighWatermark: {v2_1.AlertsQueue.UploadIntervalSeconds.Max}");
                return null;
            }

            if (v2_1.SummariesQueue.QueueSize.LowWatermark > v2_1.SummariesQueue.QueueSize.HighWatermark)
            {
                Log?.Error("ValidateAndMigratePolicy - Invalid QueueSize Policy." +
                    $"LowWatermark: {v2_1.SummariesQueue.QueueSize.LowWatermark}, " +
                    $"HighWatermark: {v2_1.SummariesQueue.QueueSize.HighWatermark}");
                return null;
            }

            if (v2_1.SummariesQueue.UploadIntervalSeconds.Min > v2_1.SummariesQueue.UploadIntervalSeconds.Max)
            {
                Log?.Error("ValidateAndMigratePolicy - Invalid UploadIntervalSeconds Policy." +
                    $"LowWatermark: {v2_1.SummariesQueue.UploadIntervalSeconds.Min}, " +
                    $"HighWatermark: {v2_1.SummariesQueue.UploadIntervalSeconds.Max}");
                return null;
            }
            // Reached only when all four pairs are ordered; the same object is returned.
            return v2_1;
        }

        /// <summary>
        /// Copies every 2.0 value as is; this step only rebuilds the two queue objects as
        /// AlertsQueue_V1 and SummariesQueue_V1.
        /// </summary>
        [PolicyMigration("2.0", "2.1")]
        private AnalyticsPolicy_V2_1 MigratePolicy(AnalyticsPolicy_V2 v2)
        {
            try
            {   
                return new AnalyticsPolicy_V2_1()
                {
                    Enabled = v2.Enabled,
                    IncludeOtherXml = v2.IncludeOtherXml,
                    AlertGuids = v2.AlertGuids,
                    AlertsQueue = new AlertsQueue_V1()
                    {
                        Api = v2.AlertsQueue.Api,
                        QueueSize = v2.AlertsQueue.QueueSize,
                        UploadIntervalSeconds = v2.AlertsQueue.UploadIntervalSeconds,
                        PayloadMemoryThresholdInBytes = v2.AlertsQueue.PayloadMemoryThresholdInBytes
                    },
                    SummariesQueue = new SummariesQueue_V1()
                    {
                        Api = v2.SummariesQueue.Api,
                        QueueSize = v2.SummariesQueue.QueueSize,
                        UploadIntervalSeconds = v2.SummariesQueue.UploadIntervalSeconds,
                        PayloadMemoryThresholdInBytes = v2.SummariesQueue.PayloadMemoryThresholdInBytes
                    }
                };
            }
            catch (System.Exception e)
            {
                // A null AlertsQueue or SummariesQueue on the input throws while the result is
                // built and lands here, so the caller gets null instead of an exception.
                Log?.Error($"{nameof(MigratePolicy)}: Failed to migrate policy from v2.0 to v2.1: {e.Message}");
                Log?.Trace($"{nameof(MigratePolicy)}: Stack Trace: {e.StackTrace}");
            }
            return null;
        }

        /// <summary>
        /// Version 1.0 has one AnalyticsQueue. It becomes the alerts queue, and its size, interval
        /// and memory threshold are reused for the new summaries queue, so both queues start with
        /// the same limits.
        /// </summary>
        [PolicyMigration("1.0", "2.0")]
        private AnalyticsPolicy_V2 MigratePolicy(AnalyticsPolicy_V1 v1)
        {
            try
            {
                // IncludeOtherXml and the summaries Api have no 1.0 source, so they take what
                // GetDefaultValue returns for those members of the newer types.
                return new AnalyticsPolicy_V2()
                {
                    Enabled = v1.Enabled,
                    IncludeOtherXml = GetDefaultValue<AnalyticsPolicy_V2, bool>(nameof(AnalyticsPolicy_V2.IncludeOtherXml)),
                    AlertGuids = v1.AlertGuids,
                    AlertsQueue = new AlertsQueue_V1()
                    {
                        Api = v1.AnalyticsQueue.Api,
                        QueueSize = v1.AnalyticsQueue.QueueSize,
                        UploadIntervalSeconds = v1.AnalyticsQueue.UploadIntervalSeconds,
                        PayloadMemoryThresholdInBytes = v1.AnalyticsQueue.PayloadMemoryThresholdInBytes
                    },
                    SummariesQueue = new SummariesQueue_V1()
                    {
                        Api = GetDefaultValue<SummariesQueue_V1, string>(nameof(SummariesQueue_V1.Api)),
                        QueueSize = v1.AnalyticsQueue.QueueSize,
                        UploadIntervalSeconds = v1.AnalyticsQueue.UploadIntervalSeconds,
                        PayloadMemoryThresholdInBytes = v1.AnalyticsQueue.PayloadMemoryThresholdInBytes
                    }
                };
            }
            catch (System.Exception e)
            {
                Log?.Error($"{nameof(MigratePolicy)}: Failed to migrate policy from v1.0 to v2.0: {e.Message}");
                Log?.Trace($"{nameof(MigratePolicy)}: Stack Trace: {e.StackTrace}");
            }
            return null;
        }
    }
    #endregion

}
