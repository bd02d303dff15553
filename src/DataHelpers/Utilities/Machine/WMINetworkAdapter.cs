/*
 * Pairs a network adapter's name with its connection ID; both are empty strings by default.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMINetworkAdapter
{
    #region Public Properties

    public string Name { get; set; } = string.Empty;

    public string NetConnectionId { get; set; } = string.Empty;

    #endregion Public Properties
}
