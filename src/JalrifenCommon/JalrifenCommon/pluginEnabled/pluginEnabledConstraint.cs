/*
 * Declares a delegate that takes no arguments and returns a bool, used as an enabled check.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public delegate bool PluginEnabledConstraint();
}
