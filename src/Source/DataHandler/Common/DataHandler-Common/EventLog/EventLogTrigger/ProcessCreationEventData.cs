/*
 * Holds the fields taken from one process-creation event record;
 * ProcessCreationEventHandler.ParseEvent fills it, and sets only some of the properties.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.EventLog
{
    using System;

    public class ProcessCreationEventData
    {
        public ProcessCreationEventData()
        {
        }

        public DateTime EventTime { get; set; }

        /// <summary>
        /// Minutes to add to local EventTime to get UTC: ParseEvent stores the negated local UTC
        /// offset, so UTC+2 gives -120.
        /// </summary>
        public int EventTimeBias { get; set; }

        public string SubjectUserName { get; set; }

        public string NewProcessId { get; set; }

        public string NewProcessName { get; set; }

        public string ProcessId { get; set; }

        public string ParentProcessName { get; set; }

        public int Version { get; set; } = 1;
    }
}
