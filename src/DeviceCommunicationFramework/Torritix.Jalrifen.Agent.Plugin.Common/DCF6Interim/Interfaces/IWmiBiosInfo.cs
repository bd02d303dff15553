/*
 * Declares discovery of BIOS details for the local machine or a named computer.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IWmiBiosInfo
    {
        WmiBiosInfo Discover();

        WmiBiosInfo Discover(string computerName);
    }
}
