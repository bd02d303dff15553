/*
 * Declares discovery of a WmiCompSysInfo result, either with no argument or for a named computer.
 */
using Torritix.Remediation.Agent.Common;
using Torritix.Jalrifen.Agent.Plugin.Common;

namespace Torritix.Remediation.Agent.Common.Interfaces
{
    using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

    public interface IWmiCompSysInfo
    {
        WmiCompSysInfo Discover();
        WmiCompSysInfo Discover(string computerName);
    }
}
