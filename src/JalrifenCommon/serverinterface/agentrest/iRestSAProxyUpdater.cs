using Torritix.SupportAssist.Client.DomainModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Defines the contract to update Proxy settings for the main Rest Implementer instance.
    /// </summary>
    public interface IRestSAProxyUpdater
    {
        void UpdateRestSAProxySettings(Proxy proxy);
        void ReConfigureSAProxy();
    }
}
