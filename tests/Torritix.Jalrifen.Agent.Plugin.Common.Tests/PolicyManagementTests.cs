/*
 * Feeds PluginPolicy JSON of various versions into each plugin's policy manager through
 * ValidateAndMigrate. It checks three outcomes: fields carried forward, defaults filled in, and
 * null returned for policies that break the schema, have no migration path, or fail post-parse
 * validation. It also checks that each PluginLookup entry reports the version its manager migrates
 * to, and how PolicyResponse serializes and guards its list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Torritix.Jalrifen.Agent.Interfaces.DataModels;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.AgentManager;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Analytics;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.ConnectedDevices;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.CrashDumpAnalysis;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.DataModels;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.EventLog;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.ExceptionReporting;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Inventory;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Performance;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyFilter;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyManager;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    public class PolicyManagementTests
    {
        /// <summary>
        /// A valid queue policy reused by several tests: interval 10 to 20 seconds, watermarks 100
        /// and 20.
        /// </summary>
        private const string Queue = "{\"Api\":\"up/x\",\"QueueSize\":{\"HighWatermark\":100,\"LowWatermark\":20},\"UploadIntervalSeconds\":{\"Min\":10,\"Max\":20},\"PayloadMemoryThresholdInBytes\":1000}";

        private static PluginPolicy Policy(string version, string json) => new PluginPolicy { PolicyVersion = version, Policy = json };

        [Fact]
        public void Analytics_MigratesFrom1_0To2_1()
        {
            // The 1.0 AnalyticsQueue becomes AlertsQueue. SummariesQueue gets its own Api but
            // copies the 1.0 queue's size and interval, hence HighWatermark 100 and Max 20.
            var policy = AnalyticsPolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy("1.0", "{\"Enabled\":true,\"AlertGuids\":[\"a\"],\"AnalyticsQueue\":" + Queue + "}"));

            Assert.Equal("2.1", policy.ApiVersion);
            Assert.True(policy.Enabled);
            Assert.Equal(new[] { "a" }, policy.AlertGuids);
            Assert.Equal("up/x", policy.AlertsQueue.Api);
            Assert.False(policy.IncludeOtherXml);
            Assert.Equal("telemetry-upload/DDVData/summaries", policy.SummariesQueue.Api);
            Assert.Equal(100, policy.SummariesQueue.QueueSize.HighWatermark);
            Assert.Equal(20, policy.SummariesQueue.UploadIntervalSeconds.Max);
        }

        [Fact]
        public void SystemInfo_MigratesFrom1_0To2_1WithDefaults()
        {
            // The 1.0 fields are carried over. The rest take defaults: a memory refresh of 7 days,
            // EnableSystemStartup off, and a queue with its own Api and a minimum interval of
            // 43200 seconds.
            var policy = SystemInfoPolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy("1.0", "{\"Enabled\":true,\"EnableDriverList\":true,\"SecondsPerDepCheck\":300}"));

            Assert.Equal("2.1", policy.ApiVersion);
            Assert.True(policy.Enabled);
            Assert.True(policy.EnableDriverList);
            Assert.Equal(300u, policy.SecondsPerDepCheck);
            Assert.Equal(7, policy.MemoryRefreshDaysInterval);
            Assert.False(policy.EnableSystemStartup);
            Assert.Equal("telemetry-upload/AgentUploadData", policy.SystemInfoQueue.Api);
            Assert.Equal(43200, policy.SystemInfoQueue.UploadIntervalSeconds.Min);
        }

        [Fact]
        public void Performance_MigratesFrom1_0To2_0()
        {
            // SecondsPerSample is kept, and the new upload queue gets the default high watermark
            // of 64.
            var policy = PerformancePolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy("1.0", "{\"Enabled\":true,\"SecondsPerSample\":30}"));

            Assert.Equal("2.0", policy.ApiVersion);
            Assert.True(policy.Enabled);
            Assert.Equal(30u, policy.SecondsPerSample);
            Assert.Equal(64, policy.SamplesUploadQueue.QueueSize.HighWatermark);
        }

        [Fact]
        public void ConnectedDevices_MigratesFrom1_0To1_1()
        {
            // SecondsPerFlush and EnableUsb are not in the 1.0 input, so they take defaults of
            // 14400 and false. The wake-up interval of 9 is carried over.
            var policy = ConnectedDevicesPolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy("1.0", "{\"Enabled\":true,\"SecondsPerPluginWakeUpProcess\":9}"));

            Assert.Equal("1.1", policy.ApiVersion);
            Assert.True(policy.Enabled);
            Assert.Equal(14400u, policy.SecondsPerFlush);
            Assert.Equal(9u, policy.SecondsPerPluginWakeUpProcess);
            Assert.False(policy.EnableUsb);
        }

        [Theory]
        [InlineData("1.0", 2000, 1024)]
        [InlineData("2.0", 2, 5)]
        [InlineData("2.0", 50, 50)]
        public void RestManager_MigratesTo3_0CarryingLegacySettings(string version, int legacySize, int expectedSize)
        {
            var policy = RestManagerPolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy(version, $"{{\"Enabled\":true,\"TelemetryUploadRoute\":\"legacy/route\",\"TelemetryUploadQueueSize\":{legacySize}}}"));

            Assert.Equal("3.0", policy.ApiVersion);
            Assert.True(policy.Enabled);
            // The legacy route becomes the Api of the migrated queues, as the assertions on two of
            // them show. The migrated size shows up in every queue checked.
            Assert.Equal("legacy/route", policy.TelemetryUploadQueuePolicy.Api);
            Assert.Equal(expectedSize, policy.TelemetryUploadQueuePolicy.QueueSize);
            Assert.Equal("legacy/route", policy.SystemInfoQueuePolicy.Api);
            Assert.Equal(expectedSize, policy.CrashDumpAnalysisQueuePolicy.QueueSize);
        }

        [Fact]
        public void LatestVersion_DeserializesDirectly()
        {
            // Policies already at 2.1 are deserialized as they are, so SummariesQueue, which is
            // absent from the JSON, stays null rather than being defaulted.
            var policy = AnalyticsPolicyManagement.GetInstance(null).ValidateAndMigrate(
                Policy("2.1", "{\"Enabled\":true,\"DTPAstraTransmission\":{\"SendDailyData\":true},\"AlertsQueue\":" + Queue + "}"));

            Assert.True(policy.DTPAstraTransmission.SendDailyData);
            Assert.Equal(100, policy.AlertsQueue.QueueSize.HighWatermark);
            Assert.Null(policy.SummariesQueue);
        }

        [Fact]
        public void OneDotZeroManagers_AcceptTheirPolicy()
        {
            const string enabled = "{\"Enabled\":true}";
            Assert.Equal("AzureProd", PolicyManagerPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{\"BaseUri\":\"AzureProd\"}")).BaseUri);
            Assert.True(PolicyFilterPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{\"IgnoreRegistryOverride\":true}")).IgnoreRegistryOverride);
            // Given only the check interval, the manager fills Enabled with true and the threshold
            // with 204800.
            var agentManager = AgentManagerPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{\"MemoryConsumptionCheckInterval\":600}"));
            Assert.Equal(600, agentManager.MemoryConsumptionCheckInterval);
            Assert.True(agentManager.Enabled);
            Assert.Equal(204800, agentManager.MemoryConsumptionThreshold);
            Assert.True(CrashDumpAnalysisPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", enabled)).Enabled);
            Assert.True(EventLogPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", enabled)).Enabled);
            Assert.True(ExceptionReportingPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", enabled)).Enabled);
            Assert.True(InventoryPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", enabled)).Enabled);
        }

        [Fact]
        public void Policies_AreDropped()
        {
            // Breaks its schema: out of range, wrong type, required member missing.
            Assert.Null(AgentManagerPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{\"MemoryConsumptionCheckInterval\":5}")));
            Assert.Null(EventLogPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{\"Enabled\":\"yes\"}")));
            Assert.Null(PolicyManagerPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.0", "{}")));
            // Unparsable version, and a version with no migration step.
            Assert.Null(AnalyticsPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("one", "{}")));
            Assert.Null(AnalyticsPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("1.5", "{}")));
            // Migrated, then refused by PostParseValidation.
            var inverted = Queue.Replace("\"LowWatermark\":20", "\"LowWatermark\":200");
            Assert.Null(SystemInfoPolicyManagement.GetInstance(null).ValidateAndMigrate(Policy("2.0", "{\"SystemInfoQueue\":" + inverted + "}")));
        }

        [Fact]
        public void PluginLookup_ApiVersionIsTheManagersVersion()
        {
            // Each lookup's ApiVersion matches the latest version the matching manager migrates to
            // in the tests above.
            Assert.Equal("2.1", PluginLookup.Analytics.ApiVersion);
            Assert.Equal("1.1", PluginLookup.ConnectedDevices.ApiVersion);
            Assert.Equal("1.0", PluginLookup.CrashDumpAnalysis.ApiVersion);
            Assert.Equal("1.0", PluginLookup.EventLog.ApiVersion);
            Assert.Equal("1.0", PluginLookup.ExceptionReporting.ApiVersion);
            Assert.Equal("1.0", PluginLookup.Inventory.ApiVersion);
            Assert.Equal("2.0", PluginLookup.Performance.ApiVersion);
            Assert.Equal("1.0", PluginLookup.PolicyManager.ApiVersion);
            Assert.Equal("3.0", PluginLookup.RestManager.ApiVersion);
            Assert.Equal("2.1", PluginLookup.SystemInfo.ApiVersion);
            Assert.Equal("1.0", PluginLookup.SaPolicyFilter.ApiVersion);
        }

        [Fact]
        public void PolicyResponse_RoundTripsAndRefusesNoPolicies()
        {
            var response = new PolicyResponse(new List<PluginPolicy> { Policy("2.1", "{\"Enabled\":true}") });

            var json = JsonConvert.SerializeObject(response);
            var back = JsonConvert.DeserializeObject<PolicyResponse>(json);

            // The round-tripped response carries Version "1.0" and the single policy unchanged.
            Assert.Equal("1.0", back.Version);
            Assert.Equal("2.1", Assert.Single(back.PluginPolicies).PolicyVersion);
            Assert.Equal("{\"Enabled\":true}", back.PluginPolicies[0].Policy);
            // A null list throws ArgumentNullException and an empty list throws ArgumentException.
            // JSON with a version but no policies fails to deserialize.
            Assert.Throws<System.ArgumentNullException>(() => new PolicyResponse(null));
            Assert.Throws<System.ArgumentException>(() => new PolicyResponse(new List<PluginPolicy>()));
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<PolicyResponse>("{\"version\":\"1.0\"}"));
        }
    }
}
