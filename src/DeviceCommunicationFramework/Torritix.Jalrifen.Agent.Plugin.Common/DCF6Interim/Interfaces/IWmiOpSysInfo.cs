/*
 * Declares operating system discovery, locally or on a named computer. WmiOpSysInfo forwards its
 * static Discover calls here.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IWmiOpSysInfo
    {
        WmiOpSysInfo Discover();

        WmiOpSysInfo Discover(string computerName);
    }
}
