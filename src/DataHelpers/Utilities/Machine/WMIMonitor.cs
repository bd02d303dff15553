/*
 * Holds one monitor's identification as plain string properties, each starting empty rather than
 * null. Callers can join or compare them without null checks; even the year and week are strings.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIMonitor
{
    #region Public Properties

    public string InstanceName { get; set; } = string.Empty;

    public string ManufacturerName { get; set; } = string.Empty;

    public string YearOfManufacture { get; set; } = string.Empty;

    public string WeekOfManufacture { get; set; } = string.Empty;

    public string ProductCodeID { get; set; } = string.Empty;

    public string SerialNumberID { get; set; } = string.Empty;

    public string UserFriendlyName { get; set; } = string.Empty;

    public string MonitorId { get; set; } = string.Empty;

    #endregion Public Properties
}
