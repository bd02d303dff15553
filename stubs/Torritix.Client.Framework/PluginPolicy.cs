// Stand-in for the agent host framework's plugin policy (Torritix.Jalrifen.Agent.Interfaces.DataModels).
namespace Torritix.Jalrifen.Agent.Interfaces.DataModels
{
    /// <summary>
    /// A policy as the server sends it to a plugin: the policy JSON and its version.
    /// </summary>
    public class PluginPolicy
    {
        public string Policy { get; set; }

        public string PolicyVersion { get; set; }
    }
}
