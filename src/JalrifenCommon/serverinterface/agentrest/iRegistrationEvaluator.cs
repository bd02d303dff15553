using Torritix.SupportAssist.Client.DomainModel;
using System.Threading.Tasks;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// This interface offers information on the registration status of the endpoint.
    /// </summary>
    public interface IRegistrationEvaluator
    {
        Proxy SAProxy { get; }

        string RegistrationId { get; }

        void EvaluateRegistrationStatus();

        Task FetchSAProxySettingAsync();

        Task<string> FetchSARegistrationIDAsync();
    }
}
