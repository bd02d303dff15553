/*
 * Holds memory support details: the maximum capacity, device count, error-correction code, a tag
 * and a version number.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using System;

public class WMIMemorySupport
{
    #region Public Properties

    /// <summary>
    /// Version starts at 1, while the other members start at zero or null.
    /// </summary>
    public int Version { get; set; } = 1;

    #endregion Public Properties

    #region Public Properties

    public ulong MaxCapacity { get; set; }

    public int MemoryDevices { get; set; }

    public int MemoryErrorCorrection { get; set; }

    public string Tag { get; set; }

    #endregion Public Properties
}
