/*
 * Lists virtual machine kinds. None is first, so it is the zero default value.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim
{
    public enum VMType
    {
        None,
        HyperV,
        VMWare,
        VBox,
        Other
    }
}
