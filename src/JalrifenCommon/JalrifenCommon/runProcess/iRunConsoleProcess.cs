using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using System;
using System.Threading.Tasks;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Provides an interface for running console processes
    /// </summary>
    public interface IRunConsoleProcess : IDisposable
    {
        /// <summary>
        /// Run a console command
        /// </summary>
        /// <param name="Command">Command to run.</param>
        /// <param name="Arguments">Arguments for the command.</param>
        /// <param name="cancellationToken">Token to cancel the run.</param>
        /// <returns>result of the run</returns>
        Task<RunConsoleProcessResult> RunCommand(String Command, String Arguments, System.Threading.CancellationToken cancellationToken);
    }
}
