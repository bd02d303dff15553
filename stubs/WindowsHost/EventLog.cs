// Stand-in for the Windows event log (System.Diagnostics.EventLog, System.Diagnostics.Eventing.Reader) on
// machines without Windows. The store directory named by the environment variable WINDOWSHOST_EVENTLOG_STORE
// holds each log as a file "<log name>.xml" ('/' written as "%4"): an <Events> element holding events in the
// Windows event schema (System: Provider, EventID, Level, TimeCreated; EventData: Data items).
// The reader evaluates the query's XPath against each event; EventLog.WriteEntry appends an event to its log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;

namespace System.Diagnostics.Eventing.Reader
{
    public enum PathType
    {
        LogName = 1,
        FilePath = 2
    }

    public class EventLogException : Exception
    {
        public EventLogException(string message) : base(message) { }
    }

    public class EventLogNotFoundException : EventLogException
    {
        public EventLogNotFoundException(string message) : base(message) { }
    }

    /// <summary>
    /// A log and an XPath query over its events.
    /// </summary>
    public class EventLogQuery
    {
        public EventLogQuery(string path, PathType pathType, string query)
        {
            Path = path;
            PathType = pathType;
            Query = query;
        }

        internal string Path { get; }
        internal PathType PathType { get; }
        internal string Query { get; }
    }

    /// <summary>
    /// A data item of an event.
    /// </summary>
    public sealed class EventProperty
    {
        internal EventProperty(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>
    /// An event read from a log.
    /// </summary>
    public class EventRecord : IDisposable
    {
        internal EventRecord(XElement ev)
        {
            var system = ev.Element("System");
            var time = system?.Element("TimeCreated")?.Attribute("SystemTime")?.Value;
            TimeCreated = time == null ? null : DateTime.Parse(time, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal).ToLocalTime();
            Properties = (ev.Element("EventData")?.Elements("Data") ?? Enumerable.Empty<XElement>())
                .Select(d => new EventProperty(d.Value)).ToList();
        }

        public DateTime? TimeCreated { get; }

        public IList<EventProperty> Properties { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Reads the events of a log that match a query, oldest first.
    /// </summary>
    public class EventLogReader : IDisposable
    {
        private readonly Queue<XElement> _events;

        public EventLogReader(EventLogQuery eventQuery)
        {
            var file = eventQuery.PathType == PathType.FilePath ? eventQuery.Path : EventLogStore.LogFile(eventQuery.Path);
            if (!File.Exists(file))
            {
                throw new EventLogNotFoundException($"The specified channel could not be found: {eventQuery.Path}");
            }

            var events = EventLogStore.Load(file);
            _events = new Queue<XElement>(events.Root.XPathSelectElements(eventQuery.Query));
        }

        public EventRecord ReadEvent() => _events.Count > 0 ? new EventRecord(_events.Dequeue()) : null;

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The store directory and its log files.
    /// </summary>
    internal static class EventLogStore
    {
        public const string StoreVariable = "WINDOWSHOST_EVENTLOG_STORE";

        public static readonly object Sync = new object();

        public static string LogFile(string logName)
        {
            var store = Environment.GetEnvironmentVariable(StoreVariable);
            if (string.IsNullOrEmpty(store))
            {
                throw new EventLogException($"No event log store: set {StoreVariable} to a directory.");
            }
            return Path.Combine(store, logName.Replace("/", "%4") + ".xml");
        }

        /// <summary>
        /// Loads a log with its XML namespaces dropped, as Windows event queries ignore them.
        /// </summary>
        public static XDocument Load(string file)
        {
            XDocument document;
            lock (Sync)
            {
                document = XDocument.Load(file);
            }
            foreach (var element in document.Descendants())
            {
                element.Name = element.Name.LocalName;
                element.Attributes().Where(a => a.IsNamespaceDeclaration).Remove();
            }
            return document;
        }
    }
}

namespace System.Diagnostics
{
    using System.Diagnostics.Eventing.Reader;

    public enum EventLogEntryType
    {
        Error = 1,
        Warning = 2,
        Information = 4,
        SuccessAudit = 8,
        FailureAudit = 16
    }

    /// <summary>
    /// Writes entries to a log of the store.
    /// </summary>
    public class EventLog : IDisposable
    {
        private static readonly XNamespace Event = "http://schemas.microsoft.com/win/2004/08/events/event";

        private readonly string _logName;

        public EventLog(string logName)
        {
            _logName = logName;
        }

        public string Source { get; set; }

        public void WriteEntry(string message, EventLogEntryType type)
        {
            var file = EventLogStore.LogFile(_logName);
            lock (EventLogStore.Sync)
            {
                var document = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("Events"));
                document.Root.Add(new XElement(Event + "Event",
                    new XElement(Event + "System",
                        new XElement(Event + "Provider", new XAttribute("Name", Source ?? string.Empty)),
                        new XElement(Event + "EventID", 0),
                        new XElement(Event + "Level", type == EventLogEntryType.Error ? 2 : type == EventLogEntryType.Warning ? 3 : 4),
                        new XElement(Event + "TimeCreated", new XAttribute("SystemTime", DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture))),
                        new XElement(Event + "Channel", _logName)),
                    new XElement(Event + "EventData", new XElement(Event + "Data", message))));
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                document.Save(file);
            }
        }

        public void Dispose()
        {
        }
    }
}
