using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public interface IPolicyReceiverPluginData : IPluginData
    {
        /// <summary>
        /// Plugin maintains the same value as policy receiver policy iteration so
        /// that we can tell if policy receiver receives a newer policy for plugin
        /// </summary>
        long PolicyIteration { get; set; }
    }
}
