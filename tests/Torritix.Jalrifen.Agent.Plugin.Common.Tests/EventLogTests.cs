/*
 * Checks three things: querying the newest matching event, mapping a process-creation event to its
 * fields, and writing entries that a later query finds. Each test instance copies the recorded
 * Security.xml into its own temp folder and points WINDOWSHOST_EVENTLOG_STORE at that folder.
 * Dispose deletes the folder. The query and parse assertions expect the events held in that copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.EventLog;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    public class EventLogTests : IDisposable
    {
        /// <summary>
        /// XPath filter for event 4688 from the security-auditing provider. Two tests share it, so
        /// both read the same newest record.
        /// </summary>
        private const string ProcessCreation = "*[System[Provider[@Name='Microsoft-Windows-Security-Auditing'] and (EventID=4688)]]";
        /// <summary>
        /// A new Guid in "N" format gives 32 hex digits with no hyphens, so every test instance
        /// gets its own folder.
        /// </summary>
        private readonly string _store = Path.Combine(Path.GetTempPath(), "evt-" + Guid.NewGuid().ToString("N"));

        public EventLogTests()
        {
            Directory.CreateDirectory(_store);
            // The source path is relative to the working directory. File.Copy throws if the target
            // already exists, which the fresh folder rules out.
            File.Copy(Path.Combine("Data", "eventlog", "Security.xml"), Path.Combine(_store, "Security.xml"));
            Environment.SetEnvironmentVariable("WINDOWSHOST_EVENTLOG_STORE", _store);
        }

        public void Dispose()
        {
            Directory.Delete(_store, true);
        }

        [Fact]
        public void QueryLatestEvent_ReturnsTheNewestMatchingEvent()
        {
            var record = EventLogUtility.QueryLatestEvent("Security", ProcessCreation, CancellationToken.None, null);

            // The expected UTC instant is converted with ToLocalTime before comparing, so the
            // assertion holds in any machine time zone.
            Assert.Equal(new DateTime(2026, 12, 1, 10, 0, 0, DateTimeKind.Utc).ToLocalTime(), record.TimeCreated);
            // Property 4 carries the same value that ParseEvent maps to NewProcessId in the next
            // test.
            Assert.Equal("0x1a2b", record.Properties[4].Value);
            // A filter that matches nothing yields null rather than an exception.
            Assert.Null(EventLogUtility.QueryLatestEvent("Security", "*[System[(EventID=1)]]", CancellationToken.None, null));
        }

        [Fact]
        public void QueryLatestEvent_RefusesBadArgumentsAndMissingLogs()
        {
            var logText = new StringWriter();
            // An unknown log does not throw. The call returns null and writes the exception's type
            // name to the log it was given.
            Assert.Null(EventLogUtility.QueryLatestEvent("Missing", "*", CancellationToken.None, new TextLog(logText)));
            Assert.Contains("EventLogNotFoundException", logText.ToString());

            // Both a whitespace-only log name and a null query are refused. An already cancelled
            // token throws before any record is returned.
            Assert.Throws<ArgumentException>(() => EventLogUtility.QueryLatestEvent(" ", "*", CancellationToken.None, null));
            Assert.Throws<ArgumentException>(() => EventLogUtility.QueryLatestEvent("Security", null, CancellationToken.None, null));
            Assert.Throws<OperationCanceledException>(() => EventLogUtility.QueryLatestEvent("Security", "*", new CancellationToken(true), null));
        }

        [Fact]
        public void ParseEvent_MapsAProcessCreationEvent()
        {
            var record = EventLogUtility.QueryLatestEvent("Security", ProcessCreation, CancellationToken.None, null);

            var data = ProcessCreationEventHandler.ParseEvent(record);

            Assert.Equal("jdoe", data.SubjectUserName);
            Assert.Equal("0x1a2b", data.NewProcessId);
            Assert.Equal("C:\\Windows\\System32\\notepad.exe", data.NewProcessName);
            Assert.Equal("C:\\Windows\\explorer.exe", data.ParentProcessName);
            Assert.Equal(record.TimeCreated, data.EventTime);
            // The bias is the UTC offset in minutes with its sign flipped. For example, a local
            // offset of +2 hours gives -120.
            Assert.Equal(-(int)TimeZoneInfo.Local.GetUtcOffset(data.EventTime).TotalMinutes, data.EventTimeBias);
            Assert.Throws<ArgumentNullException>(() => ProcessCreationEventHandler.ParseEvent(null));
        }

        [Fact]
        public void WriteEventLog_WritesAnEntryTheQueryFinds()
        {
            // A Warning entry is written, then an Error entry. The filter below asks for Level=2,
            // the Error level, so only the second entry can match.
            WindowsEventLogger.WriteEventLog(EventLogEntryType.Warning, "first");
            WindowsEventLogger.WriteEventLog(EventLogEntryType.Error, "second");

            var record = EventLogUtility.QueryLatestEvent("Application", "*[System[Provider[@Name='TorritixInsightsAgent'] and (Level=2)]]", CancellationToken.None, null);

            // The written message comes back as property 0.
            Assert.Equal("second", record.Properties[0].Value);
        }
    }
}
