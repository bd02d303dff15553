/*
 * Holds one battery's readings as plain settable properties: the strings start empty rather than
 * null, and the numbers start at zero. Nothing here reads, checks or converts them.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIBattery
{
    #region Public Properties

    public int Availability { get; set; }

    public int BatteryStatus { get; set; }

    public string Caption { get; set; } = string.Empty;

    public int Chemistry { get; set; }

    public string Description { get; set; } = string.Empty;

    public string DesignVoltage { get; set; } = string.Empty;

    public string DeviceID { get; set; } = string.Empty;

    public int EstimatedChargeRemaining { get; set; }

    public int EstimatedRunTime { get; set; }

    public string Name { get; set; } = string.Empty;

    public string Status { get; set; } = string.Empty;

    #endregion Public Properties
}
