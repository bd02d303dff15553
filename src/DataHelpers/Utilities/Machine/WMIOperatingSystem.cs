/*
 * Holds the last boot time, which is nullable so an unknown time stays null.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

using System;

public class WMIOperatingSystem
{
    #region Public Properties
    public DateTime? LastBootUpTime { get; set; }

    #endregion Public Properties
}
