/*
 * Flags choosing what sanitization targets; the values combine bitwise.
 */
using System;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV
{
    [Flags]
    public enum SanitizationTargets
    {
        MacAddress = 1,
        /// <summary>
        /// Powers of two keep the flags apart: MacAddress | Hostname is 3.
        /// </summary>
        Hostname = 2
    }
}
