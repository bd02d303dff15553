// Stand-in for the agent host framework's logging (Torritix.Client.Framework.Common).
using System;
using System.IO;

namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// The host's log, handed to every plugin.
    /// </summary>
    public interface ILog
    {
        void Trace(string message);
        void Debug(string message);
        void Info(string message);
        void Warning(string message);
        void Error(string message);
        void Fatal(string message);
    }

    /// <summary>
    /// A log that writes one line a message, with its level, to a text writer.
    /// </summary>
    public class TextLog : ILog
    {
        private readonly TextWriter _writer;
        private readonly object _sync = new object();

        public TextLog(TextWriter writer)
        {
            _writer = writer ?? throw new ArgumentNullException(nameof(writer));
        }

        public void Trace(string message) => Write("TRACE", message);
        public void Debug(string message) => Write("DEBUG", message);
        public void Info(string message) => Write("INFO", message);
        public void Warning(string message) => Write("WARNING", message);
        public void Error(string message) => Write("ERROR", message);
        public void Fatal(string message) => Write("FATAL", message);

        private void Write(string level, string message)
        {
            lock (_sync)
            {
                _writer.WriteLine($"{DateTime.Now:O} {level} {message}");
                _writer.Flush();
            }
        }
    }
}
