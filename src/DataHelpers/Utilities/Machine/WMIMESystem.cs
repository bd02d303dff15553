/*
 * Holds a firmware version string, which is empty rather than null by default.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIMESystem
{
    #region Public Properties

    public string FirmwareVersion { get; set; } = string.Empty;

    #endregion Public Properties
}
