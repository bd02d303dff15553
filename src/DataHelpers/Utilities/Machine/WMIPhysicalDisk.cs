/*
 * Holds one settable string, SystemDrive_StorageType, that starts out empty.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIPhysicalDisk
{
    #region Public Properties

    /// <summary>
    /// Defaults to an empty string rather than null until a value is assigned.
    /// </summary>
    public string SystemDrive_StorageType { get; set; } = string.Empty;

    #endregion Public Properties
}
