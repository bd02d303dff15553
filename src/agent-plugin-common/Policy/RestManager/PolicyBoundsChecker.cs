using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Keeps a policy value within its bounds.
    /// </summary>
    public static class PolicyBoundsChecker
    {
        /// <summary>
        /// Returns the value, or the nearest bound when it lies outside [min, max], logging the correction.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <param name="name">Name of the policy the value belongs to</param>
        public static int Check(ILog log, string name, int value, int min, int max)
        {
            if (value < min)
            {
                log?.Warning($"{name}: value {value} is below the minimum {min}, using {min}.");
                return min;
            }

            if (value > max)
            {
                log?.Warning($"{name}: value {value} is above the maximum {max}, using {max}.");
                return max;
            }

            return value;
        }
    }
}
