using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Interfaces.DataModels;
using System;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Public interface to request payload for a given policy
    /// </summary>
    public interface IPolicyManager
    {
        PluginPolicy FindPluginPolicyById(Guid id);
    }
}
