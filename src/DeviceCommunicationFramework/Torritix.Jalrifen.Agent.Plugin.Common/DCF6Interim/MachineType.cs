/*
 * Lists five machine categories: mobile workstation, workstation, server, virtual and unknown.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim
{
    public enum MachineType
    {
        MobileWorkstation,
        Workstation,
        Server,
        Virtual,
        Unknown
    }
}
