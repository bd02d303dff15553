namespace Torritix.Jalrifen.Agent.Plugin.Common.Enums
{
    /// <summary>
    /// Level of a log message.
    /// </summary>
    public enum LogMsgType
    {
        Debug,
        Trace,
        Info,
        Warning,
        Error
    }
}
