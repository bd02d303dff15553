namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Status of a telemetry capture dependency, as the capture library reports it.
    /// </summary>
    public static class DependencyStatus
    {
        public enum Value
        {
            Unknown,
            Enabled,
            Disabled
        }
    }
}
