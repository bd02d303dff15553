using System.Collections.Generic;
using System.IO;
using System.Xml.Schema;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.DDV;
using Torritix.Jalrifen.Agent.Plugin.Common.DDV.Summary;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    /// <summary>
    /// Shares the WmiRepository collection, so xUnit never runs these tests alongside others in it.
    /// The heartbeat test switches the repository file, and that shared state must not leak into
    /// tests running at the same time.
    /// </summary>
    [Collection(WmiRepository.Name)]
    public class DdvXmlTests
    {
        /// <summary>
        /// One validator serves every test. Schemas are looked up by name and version through it.
        /// </summary>
        private static readonly SchemaValidator Validator = new SchemaValidator();

        /// <summary>
        /// The version is always "1.0". An unknown version throws FileNotFoundException instead of
        /// returning a null schema, as the last assert of the first test shows.
        /// </summary>
        private static XmlSchema Schema(string name)
        {
            Validator.LookUpSchema(name, "1.0", out XmlSchema schema);
            return schema;
        }

        private static string Data(string file) => File.ReadAllText(Path.Combine("Data", file));

        private static DCSA_Summary_Log ParseSummary()
        {
            // The parse is asserted here, so a broken fixture fails at this point and not on a
            // later null dereference.
            Assert.True(DCSA_Summary_Log.TryParse(Data("summary-log.xml"), Schema("DCSA_Summary_Log"), out var log));
            return log;
        }

        [Fact]
        public void SummaryLog_ParsesAgainstItsSchema_OrGivesFalse()
        {
            var log = ParseSummary();
            Assert.Equal(XSDVersionType.Item2310, log.XSDVersion);
            Assert.Equal("WORK-PC", log.Hardware_Info.Hostname);
            Assert.Equal("66:77:88:dd:ee:ff", log.Hardware_Info.WlanAdapter[0].MAC);

            var schema = Schema("DCSA_Summary_Log");
            // Truncated XML, a version outside the enum and an unknown element all come back as
            // false, not as an exception.
            Assert.False(DCSA_Summary_Log.TryParse("<DCSA_Summary_Log><Hardware_Info>", schema, out _));
            Assert.False(DCSA_Summary_Log.TryParse("<DCSA_Summary_Log><XSDVersion>9999</XSDVersion></DCSA_Summary_Log>", schema, out _));
            Assert.False(DCSA_Summary_Log.TryParse("<DCSA_Summary_Log><Unknown/></DCSA_Summary_Log>", schema, out _));
            // A null schema also gives false and leaves the out value null, even for XML that is
            // otherwise valid.
            Assert.False(DCSA_Summary_Log.TryParse(Data("summary-log.xml"), null, out var none));
            Assert.Null(none);
            Assert.Throws<FileNotFoundException>(() => Validator.LookUpSchema("DCSA_Summary_Log", "0.1", out XmlSchema _));
        }

        [Fact]
        public void SchemaValidator_ValidatesAnXmlFileAndLogsErrors()
        {
            var logText = new StringWriter();
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // ValidateSchema takes a file path, not XML text, so the invalid document is written
            // to a temp file first.
            File.WriteAllText(file, "<DCSA_Summary_Log><XSDVersion>9999</XSDVersion></DCSA_Summary_Log>");

            Assert.True(Validator.ValidateSchema(Path.Combine("Data", "summary-log.xml"), Schema("DCSA_Summary_Log"), null));
            Assert.False(Validator.ValidateSchema(file, Schema("DCSA_Summary_Log"), new TextLog(logText)));
            // The log receives the validation error, and the error names the offending value.
            Assert.Contains("9999", logText.ToString());
            File.Delete(file);
        }

        [Fact]
        public void Serialize_GivesTheLogBack()
        {
            var xml = ParseSummary().Serialize();
            Assert.Contains("<Name>Acme Quad 4</Name>", xml);
            Assert.Contains("<Version>2.1</Version>", xml);

            Assert.True(DCSA_Summary_Log.TryParse(xml, Schema("DCSA_Summary_Log"), out var again));
            Assert.Equal("WORK-PC", again.Hardware_Info.Hostname);
            Assert.Equal("00:11:22:AA:BB:CC", again.Hardware_Info.LanAdapter[0].MAC);
            Assert.Equal("none", again.DCSA_Error_Log);
        }

        [Fact]
        public void Serialize_WithTargets_HashesMacsAndHostnameEverywhere()
        {
            // The flags combine. The hostname and MACs are hashed wherever they occur, including
            // inside free text and InstalledBy. Fields such as the service tag and the core count
            // stay as they are.
            var xml = ParseSummary().Serialize(SanitizationTargets.MacAddress | SanitizationTargets.Hostname);

            Assert.DoesNotContain("00:11:22", xml, System.StringComparison.OrdinalIgnoreCase);
            Assert.DoesNotContain("66:77:88", xml, System.StringComparison.OrdinalIgnoreCase);
            Assert.DoesNotContain("work-pc", xml, System.StringComparison.OrdinalIgnoreCase);
            Assert.Contains("<Hostname>" + HashUtility.SHA256_Hash("WORK-PC") + "</Hostname>", xml);
            Assert.Contains("Seen on " + HashUtility.SHA256_Hash("WORK-PC") + " at " + HashUtility.SHA256_Hash("00:11:22:AA:BB:CC"), xml);
            Assert.Contains("<System_Service_Tag>7XYZ123</System_Service_Tag>", xml);
            Assert.Contains("<Cores>4</Cores>", xml);
            Assert.Contains("<InstalledBy>" + HashUtility.SHA256_Hash("WORK-PC") + "</InstalledBy>", xml);

            var macOnly = ParseSummary().Serialize(SanitizationTargets.MacAddress);
            // With only MacAddress, the hostname stays plain.
            Assert.Contains("<Hostname>WORK-PC</Hostname>", macOnly);
            Assert.DoesNotContain("66:77:88", macOnly, System.StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void ReplaceAll_KeepsDollarLiteral()
        {
            // Keys match case-insensitively, so both "A" and "a" are replaced. The replacement
            // text is inserted literally, with no regex group or "$$" expansion. For example,
            // "and" becomes "$1 $$nd".
            var replaced = "cost: A and a".ReplaceAll(new SortedDictionary<string, string> { { "a", "$1 $$" } });
            Assert.Equal("cost: $1 $$ $1 $$nd $1 $$", replaced);
            // A null map returns the input unchanged.
            Assert.Equal("same", "same".ReplaceAll(null));
        }

        [Fact]
        public void GandalfAlerts_ParseAndSerialize()
        {
            Assert.True(GandalfAlerts.TryParse(Data("gandalf-alerts.xml"), Schema("GandalfAlerts"), out var alerts));
            Assert.Equal(3, alerts.Items.Length);
            Assert.Equal("Hardware_Info/Disk/Free", Assert.IsType<GandalfAlertsAlertSingleSummary>(alerts.Items[0].Item).SummaryData[0].Path);
            Assert.Equal(SummaryDataSrcType.SummaryOld, Assert.IsType<GandalfAlertsAlertTwoSummaries>(alerts.Items[1].Item).SummaryData[0].Src);
            Assert.Equal("0x0000009f", Assert.IsType<GandalfAlertsAlertPeriodicDataWERBSOD>(alerts.Items[2].Item).BugCheckCode);

            alerts.Sanitize(SanitizationTargets.MacAddress | SanitizationTargets.Hostname, out var addressed);
            // For these alerts, the out value comes back null.
            Assert.Null(addressed);
            // Hostname-sanitized output must still parse against the same schema.
            Assert.True(GandalfAlerts.TryParse(alerts.Serialize(SanitizationTargets.Hostname), Schema("GandalfAlerts"), out var again));
            Assert.Equal(RuleTypes.PeriodicDataWERBSOD, again.Items[2].RuleType);
        }

        [Fact]
        public void HeartbeatXml_CarriesTheServiceTag_OrIsNull()
        {
            WmiRepository.Use("wmi-repository.json");
            var heartbeat = GandalfAlerts.GenerateHeartbeatXml(null);
            Assert.Contains("<ServiceTag>7XYZ123</ServiceTag>", heartbeat);
            Assert.Contains("<RuleType>Heartbeat</RuleType>", heartbeat);

            // The bare repository has no service tag. The heartbeat then returns null and logs an
            // error, and it does not throw.
            WmiRepository.Use("wmi-repository-bare.json");
            var logText = new StringWriter();
            Assert.Null(GandalfAlerts.GenerateHeartbeatXml(new TextLog(logText)));
            Assert.Contains("ERROR GenerateHeartbeatXml", logText.ToString());
        }
    }
}
