/*
 * Holds a single integer for the system drive's storage size, which defaults to zero.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMILogicalDisk
{
    #region Public Properties

    public int SystemDrive_StorageSizeGB { get; set; }

    #endregion Public Properties
}
