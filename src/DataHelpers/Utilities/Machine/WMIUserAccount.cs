/*
 * Holds one account's domain, user name and SID as empty-default strings, plus whether the account
 * is local.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;


public class WMIUserAccount
{
    #region Public Properties

    public string Domain { get; set; } = string.Empty;

    public string UserName { get; set; } = string.Empty;

    public string SID { get; set; } = string.Empty;

    public bool IsLocalAccount { get; set; }

    #endregion Public Properties
}
