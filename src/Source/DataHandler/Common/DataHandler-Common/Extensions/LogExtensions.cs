/*
 * Lets callers choose a log level at run time by passing a LogMsgType to Write, which maps each
 * level onto the matching ILog method. A null log turns the call into a no-op instead of throwing.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Extensions
{
    using Torritix.Client.Framework.Common;
    using Torritix.Jalrifen.Agent.Plugin.Common.Enums;

    public static class LogExtensions
    {
        /// <summary>
        /// Writes a message to the log at the given level.
        /// </summary>
        public static void Write(this ILog log, LogMsgType logMsgType, string message)
        {
            switch (logMsgType)
            {
                case LogMsgType.Info:
                    log?.Info(message);
                    break;
                case LogMsgType.Warning:
                    log?.Warning(message);
                    break;
                case LogMsgType.Error:
                    log?.Error(message);
                    break;
                case LogMsgType.Trace:
                    log?.Trace(message);
                    break;
                case LogMsgType.Debug:
                // A value outside the enum, such as an integer cast to LogMsgType, falls through
                // to Debug.
                default:
                    log?.Debug(message);
                    break;
            }
        }
    }
}
