/*
 * Names the Windows process-creation event (ID, provider, log) and turns one of its EventRecord
 * objects into a ProcessCreationEventData. ParseEvent reads fixed positions in the record's
 * property list and adds a time-zone bias, so its input must be a record of this event's layout.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.EventLog
{
    using System;
    using System.Diagnostics.Eventing.Reader;

    public static class ProcessCreationEventHandler
    {
        // event ID for Windows process creation event
        public static int EventId => 4688;

        // provider name for Windows process creation event
        public static string ProviderName => "Microsoft-Windows-Security-Auditing";

        // event location for Windows process creation event
        public static string EventLocation => "System";
        /// <summary>
        /// Maps event properties by index (1 user, 4 new process id, 5 new process name, 13 parent
        /// name); a record with fewer properties throws ArgumentOutOfRangeException.
        /// </summary>
        public static ProcessCreationEventData ParseEvent(EventRecord eventRecord)
        {
            if (eventRecord == null)
            {
                throw new ArgumentNullException("eventRecord cannot be null");
            }

            var data = new ProcessCreationEventData
            {
                Version = 1,
                EventTime = eventRecord.TimeCreated.GetValueOrDefault(),
                SubjectUserName = eventRecord.Properties[1].Value.ToString(),
                NewProcessId = eventRecord.Properties[4].Value.ToString(),
                NewProcessName = eventRecord.Properties[5].Value.ToString(),
                ParentProcessName = eventRecord.Properties[13].Value.ToString()
            };

            // A missing TimeCreated became DateTime.MinValue above; the offset is taken for that
            // value. Example: local offset +05:30 gives 330 minutes, which the next line negates
            // to -330.
            data.EventTimeBias = Convert.ToInt32(TimeZoneInfo.Local.GetUtcOffset(data.EventTime).TotalMinutes);
            data.EventTimeBias *= -1;

            return data;
        }
    }
}
