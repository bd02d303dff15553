using System.Diagnostics;

namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    /// <summary>
    /// The WindowsEventLoger class.
    /// </summary>
    public static class WindowsEventLogger
    {
        /// <summary>
        /// The source
        /// </summary>
        private const string Source = "TorritixInsightsAgent";

        /// <summary>
        /// The provider.
        /// </summary>
        private const string ProviderName = "Application";

        /// <summary>
        /// Write Windows event log.
        /// </summary>
        public static void WriteEventLog(EventLogEntryType type, string message)
        {
            using (System.Diagnostics.EventLog eventLog = new System.Diagnostics.EventLog(ProviderName))
            {
                eventLog.Source = Source;
                eventLog.WriteEntry(message, type);
            }
        }
    }
}
