/*
 * Describes a processor by clock speed, L2 and L3 cache sizes, core and logical processor counts,
 * and model name.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIProcessor
{
    #region Public Properties

    public int     CPUMHz                  { get; set; }
    public int     CPUL2CacheSizeKB        { get; set; }
    public int     CPUL3CacheSizeKB        { get; set; }
    public int     CPUCoreCount            { get; set; }
    public int     LogicalProcessors       { get; set; }
    public string  CPUModel                { get; set; } = string.Empty;

    #endregion Public Properties
}

/// <summary>
/// Adds a DeviceId string, empty by default, to every processor field.
/// </summary>
public class CPUInfo : WMIProcessor
{
    #region Public Properties

    public string DeviceId { get; set; } = string.Empty;

    #endregion Public Properties
}
