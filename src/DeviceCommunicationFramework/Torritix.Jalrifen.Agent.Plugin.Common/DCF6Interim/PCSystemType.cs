/*
 * Enumerates system types. Members take implicit values zero through nine in declaration order, so
 * reordering them changes any cast or stored numbers.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim
{
    public enum PCSystemType
    {
        Unspecified,
        Desktop,
        Mobile,
        Workstation,
        EnterpriseServer,
        SOHOServer,
        AppliancePC,
        PerformanceServer,
        Slate,
        Maximum
    }
}
