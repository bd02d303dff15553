using System.Diagnostics;

namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    /// <summary>
    /// The WindowsEventLogger class.
    /// </summary>
    public static class WindowsEventLogger
    {
        /// <summary>
        /// The source
        /// </summary>
        private const string Source = "TorritixInsightsAgent";

        /// <summary>
        /// The log.
        /// </summary>
        private const string LogName = "Application";

        /// <summary>
        /// Write Windows event log.
        /// </summary>
        public static void WriteEventLog(EventLogEntryType type, string message)
        {
            // Opened and disposed per call, so no handle stays open between writes.
            using (System.Diagnostics.EventLog eventLog = new System.Diagnostics.EventLog(LogName))
            {
                eventLog.Source = Source;
                // WriteEntry registers the source under Application if missing, which needs
                // administrative rights and throws without them.
                eventLog.WriteEntry(message, type);
            }
        }
    }
}
