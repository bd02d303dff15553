/*
 * Carries a volume's label, name and integer capacity as a mutable struct exposed through IVolume.
 */
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public struct Volume : IVolume
    {
        public string Label { get; set; }

        public string Name { get; set; }

        public int Capacity { get; set; }
    }
}
