using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.DataModels;
using Torritix.Jalrifen.Agent.Plugin.Common.Enums;
using Torritix.Jalrifen.Agent.Plugin.Common.Extensions;
using Torritix.Jalrifen.Agent.Plugin.Common.PathIntegrity;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using Torritix.Jalrifen.Agent.Plugin.ConnectedDevices;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    public class AgentDataTests
    {
        /// <summary>
        /// Records every call in a ConcurrentBag. The typed overload stores the IAgentData object
        /// itself, and the raw overload stores "type:data" as a string, so a test can tell which
        /// overload a policy called and with what.
        /// </summary>
        private class Handler : IAgentDataHandler
        {
            public readonly ConcurrentBag<object> Handled = new ConcurrentBag<object>();

            public void Handle(IAgentData agentData) => Handled.Add(agentData);

            public void Handle(object data, AgentDataType dataType) => Handled.Add($"{dataType}:{data}");
        }

        /// <summary>
        /// Static, so each id is drawn once per test run. A fresh Guid cannot clash with ids
        /// registered by another test.
        /// </summary>
        private static readonly Guid HandlerId = Guid.NewGuid();
        private static readonly Guid OtherHandlerId = Guid.NewGuid();
        /// <summary>
        /// Registered with a plain string as its plugin, to check that a listed plugin which is not
        /// an IAgentDataHandler is passed over rather than cast or called.
        /// </summary>
        private static readonly Guid NotAHandlerId = Guid.NewGuid();

        /// <summary>
        /// Builds a new instance on each call, so tests compare field values rather than
        /// references. The time carries DateTimeKind.Utc so the JSON test can compare it after
        /// ToUniversalTime.
        /// </summary>
        private static AgentData Data() => new AgentData
        {
            EventId = 42,
            DataType = AgentDataType.Json,
            EventTime = new DateTime(2026, 12, 1, 8, 0, 0, DateTimeKind.Utc),
            PluginId = PluginLookup.SystemInfo.Id,
            EventData = "{\"a\":1}"
        };

        [Fact]
        public void ProcessData_ReachesEveryRegisteredHandler()
        {
            var agent = new StandInAgent(Path.GetTempPath(), Guid.NewGuid());
            Handler first = new Handler(), second = new Handler();
            agent.RegisterPlugin(HandlerId, first);
            agent.RegisterPlugin(OtherHandlerId, second);
            agent.RegisterPlugin(NotAHandlerId, "not a handler");
            // The id list mixes an unregistered id, the non-handler plugin and both handlers, in
            // that order. Each call must still reach both handlers exactly once.
            var policy = new ConnectedDevicesPolicy_V1_1
            {
                AgentDataHandlers = new[] { Guid.NewGuid().ToString(), NotAHandlerId.ToString(), HandlerId.ToString(), OtherHandlerId.ToString() }
            };

            var data = Data();
            policy.ProcessData(data, agent);
            policy.ProcessData("raw", AgentDataType.Xml, agent);

            // ConcurrentBag gives no order, so both sides are sorted by ToString. The first
            // handler must hold the very AgentData passed in, plus "Xml:raw" from the raw
            // overload.
            Assert.Equal(new object[] { data, "Xml:raw" }.OrderBy(o => o.ToString()), first.Handled.OrderBy(o => o.ToString()));
            Assert.Equal(2, second.Handled.Count);
            // True because at least one listed id resolves to a registered handler.
            Assert.True(policy.HaveAgentDataHandlers(agent));
        }

        [Fact]
        public void ProcessData_RefusesMissingDataOrAgent_AndFindsNoHandlerAmongUnknownIds()
        {
            var agent = new StandInAgent(Path.GetTempPath(), Guid.NewGuid());
            // One id is unknown and one cannot be parsed as a Guid. The tests below expect neither
            // to throw; both just yield no handler.
            var policy = new ConnectedDevicesPolicy_V1_1 { AgentDataHandlers = new[] { Guid.NewGuid().ToString(), "not a guid" } };

            Assert.Throws<ArgumentNullException>(() => policy.ProcessData(null, agent));
            Assert.Throws<ArgumentNullException>(() => policy.ProcessData(Data(), null));
            // Assert.Throws checks the exact type, so empty string data must raise
            // ArgumentException itself, not a subclass such as ArgumentNullException.
            Assert.Throws<ArgumentException>(() => policy.ProcessData(string.Empty, AgentDataType.Json, agent));
            Assert.Throws<ArgumentNullException>(() => policy.ProcessData(new object(), AgentDataType.Json, null));
            Assert.False(policy.HaveAgentDataHandlers(agent));
            // A policy whose AgentDataHandlers was never set must also report no handlers rather
            // than throw.
            Assert.False(new ConnectedDevicesPolicy_V1_1().HaveAgentDataHandlers(agent));
        }

        [Fact]
        public void DumpAgentDataHandlerPolicy_WritesTheIdsAtTheLevel()
        {
            var logText = new StringWriter();
            // TextLog writes "time LEVEL message" per line, so the assertions look for the level
            // followed by the message. Both dumps share one StringWriter. The ids are expected
            // joined with ", ", and a missing list yields the null-or-empty line at the requested
            // level.
            new ConnectedDevicesPolicy_V1_1 { AgentDataHandlers = new[] { "a", "b" } }.DumpAgentDataHandlerPolicy(new TextLog(logText), LogMsgType.Warning);
            new ConnectedDevicesPolicy_V1_1().DumpAgentDataHandlerPolicy(new TextLog(logText), LogMsgType.Error);

            Assert.Contains("WARNING AgentDataHandlers a, b", logText.ToString());
            Assert.Contains("ERROR Policy AgentDataHandlers is null or empty", logText.ToString());
        }

        [Fact]
        public void AgentDataPost_RoundTripsThroughJson()
        {
            // The post holds its items typed as IAgentData. The assertions below require
            // deserialization to rebuild each item as a concrete AgentData.
            var json = JsonConvert.SerializeObject(new AgentDataPost(new List<IAgentData> { Data(), Data() }));

            var back = JsonConvert.DeserializeObject<AgentDataPost>(json);

            Assert.Equal(2, back.DataList.Count);
            var item = Assert.IsType<AgentData>(back.DataList[0]);
            Assert.Equal(42, item.EventId);
            Assert.Equal(AgentDataType.Json, item.DataType);
            // Compared after ToUniversalTime because the deserialized value may come back with a
            // different DateTimeKind than the Utc value written.
            Assert.Equal(Data().EventTime, item.EventTime.ToUniversalTime());
            Assert.Equal(PluginLookup.SystemInfo.Id, item.PluginId);
            Assert.Equal("{\"a\":1}", item.EventData);
        }

        [Fact]
        public void RegistryExtensions_RoundTripValues_AndRefuseBlankNames()
        {
            // The extension overloads take a log as an extra argument and store through the stub
            // registry, whose keys are "key\value", compared case-insensitively.
            IRegistryWrapper registry = new RegistryWrapper();
            var log = new TextLog(TextWriter.Null);
            const string key = "SOFTWARE\\Torritix\\Tests";

            registry.SetRegKeyInt(key, "Int", 7, log);
            registry.SetRegKeyString(key, "String", "text", log);
            registry.SetRegKeyBoolean(key, "Bool", true, log);
            // The stub stores binary values as JSON bytes, so the read below must name
            // typeof(int[]) to rebuild the array.
            registry.SetRegKeyBinary(key, "Binary", new[] { 1, 2, 3 }, log);

            Assert.Equal(7, registry.GetRegKeyInt(key, "Int", log));
            Assert.Equal("text", registry.GetRegKeyString(key, "String", log));
            Assert.True(registry.GetRegKeyBoolean(key, "Bool", log));
            Assert.Equal(new[] { 1, 2, 3 }, registry.GetRegKeyBinary(key, "Binary", log, typeof(int[])));
            // A value name that was never written returns the supplied default, here 5.
            Assert.Equal(5, registry.GetRegKeyInt(key, "Missing", log, 5));
            // Exact-type checks again: an empty key name, and a null value name on the next line,
            // must each raise ArgumentException, not ArgumentNullException.
            Assert.Throws<ArgumentException>(() => registry.SetRegKeyInt("", "Int", 1, log));
            Assert.Throws<ArgumentException>(() => registry.GetRegKeyString(key, null, log));
        }

        [Fact]
        public void GetIcon_GivesABase64Icon_OrEmptyForAMissingFile()
        {
            // The test assembly's own file serves as the icon source. The result must be non-empty
            // Base64, while a random path under the temp folder, which does not exist, yields
            // string.Empty.
            var icon = AppIcon.GetIcon(typeof(AgentDataTests).Assembly.Location, null);

            Assert.NotEmpty(Convert.FromBase64String(icon));
            Assert.Equal(string.Empty, AppIcon.GetIcon(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), null));
        }

        [Fact]
        public void AccessRuleComparers_HandleMissingRules()
        {
            // FileSystemAccessRule can only be made on Windows (ACL APIs): here only the null rules run.
            Assert.True(new FileSystemAccessRuleComparer().Equals(null, null));
            // Both comparers must treat two null rules as equal instead of throwing.
            Assert.True(new DirectoryAccessRuleComparer().Equals(null, null));
        }

        [Fact]
        public void CertificateVerifier_CarriesThePinnedHashes()
        {
            var verifier = CertificatePinningHashes.CreateCertificateVerifier();

            // Distinct makes duplicate pins count once, so exactly 10 different hashes must be
            // present, including the one named below.
            Assert.Equal(10, verifier.Constraints.PinnedHashes.Distinct().Count());
            Assert.Contains("76ee8590374c715437bbca6bba6028eadde2dc6dbbb8c3f610e851f11d1ab7f5", verifier.Constraints.PinnedHashes);
            // Every entry of SecurityInfo.ValidHashes must have length 20.
            Assert.All(SecurityInfo.ValidHashes, hash => Assert.Equal(20, hash.Length));
        }

        [Fact]
        public void ChangedInfo_MapsTheTwoStates()
        {
            // The two booleans are old and new state. true maps to "Enabled" and false to
            // "Disabled", so this change reads Enabled to Disabled.
            var changed = new ChangedInfo("PerfCounters", true, false);

            Assert.Equal("PerfCounters", changed.Field);
            Assert.Equal("Enabled", changed.OldValue);
            Assert.Equal("Disabled", changed.NewValue);
        }
    }
}
