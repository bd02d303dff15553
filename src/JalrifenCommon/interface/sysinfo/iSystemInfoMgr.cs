using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using System.Threading.Tasks;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Supports operations for tracking Torritix system description data. 
    /// </summary>
    public interface ISystemInfoMgr
    {
        /// <summary>
        /// Gets adapter data and returns result code 
        /// </summary>
        /// <returns>Result code</returns>
        Task<int> QueryNetworkAdapters();

        /// <summary>
        /// Gets DIMM data and returns result code 
        /// </summary>
        /// <returns>Result code</returns>
        Task<int> QueryMemoryConfig();

        /// <summary>
        /// Gets relevant driver data and returns result code
        /// </summary>
        /// <returns>Result code</returns>
        Task<int> QueryInstalledDrivers();
    }
}
