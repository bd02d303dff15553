/*
 * Data holder for one drive: its letter, disk index, physical and logical disk IDs, type and
 * sizes, and the folders mounted on it.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using System.Collections.Generic;

public class WMIDriveRelationship : IWMIDriveRelationship
{
    #region Public Properties

    public string UniqueID { get; set; }

    public string DriveLetter { get; set; }

    public int DiskIndex { get; set; }

    public string PhysicalDiskID { get; set; }

    public string PhysicalDiskType { get; set; }

    public int PhysicalDiskSize { get; set; }

    public string LogicalDiskID { get; set; }

    public int LogicalDiskSize { get; set; }

    /// <summary>
    /// Starts as an empty list, so volumes can be added without a null check; the string properties
    /// have no initializer and stay null until set.
    /// </summary>
    public List<IVolume> MountedFolders { get; set; } = new List<IVolume>();

    #endregion Public Properties
}
