/*
 * Holds one memory module's details as plain settable properties, with strings starting empty and
 * numbers at zero. Capacity is a 64-bit unsigned value, so large sizes that would overflow an int
 * still fit.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIMemoryModule
{
    #region Public Properties

    public ulong Capacity { get; set; }

    public string DeviceLocator { get; set; } = string.Empty;

    public ushort FormFactor { get; set; }

    public ushort MemoryType { get; set; }

    public string Manufacturer { get; set; } = string.Empty;

    public string Model { get; set; } = string.Empty;

    public string PartNumber { get; set; } = string.Empty;

    public string SerialNumber { get; set; } = string.Empty;

    public uint Speed { get; set; }

    public string Tag { get; set; } = string.Empty;

    #endregion Public Properties
}
