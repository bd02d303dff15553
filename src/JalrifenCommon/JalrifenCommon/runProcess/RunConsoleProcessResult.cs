namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// What running a console process gave.
    /// </summary>
    public class RunConsoleProcessResult
    {
    }
}
