/*
 * Plain holder for a machine's model and system type, plus an Initialized flag that starts false.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIComputerSystem
{
    #region Public Properties

    public string Model { get; set; } = string.Empty;

    public string PCSystemType { get; set; } = string.Empty;

    public bool Initialized { get; set; }

    #endregion Public Properties
}
