using Torritix.Client.Framework.Interfaces;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Client.Framework.Security.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Interface for device management.
    /// </summary>
    public interface IDeviceManager : ITenant
    {
        /// <summary>
        /// Indicates whether device is registered.
        /// </summary>
        bool IsRegistered { get; }

        /// <summary>
        /// Optional override for the base URI.
        /// </summary>
        string BaseUri { get; set; }

        /// <summary>
        /// Optional override for the service URI.
        /// </summary>
        string ServiceUri { get; set; }

        /// <summary>
        /// Optional override for the CSR signing service URI.
        /// </summary>
        string ResignCsrServiceUri { get; set; }

        /// <summary>
        /// Optional override for the registration gateway proxy URI
        /// </summary>
        string RegistrationGatewayProxyUri { get; set; }

        /// <summary>
        /// base64 salt value used to salt client names
        /// </summary>
        byte[] HostNameSalt { get; set; }

        /// <summary>
        /// Agent identifier.
        /// </summary>
        string AgentId { get; }

        /// <summary>
        /// The ISslCertVerifier.
        /// </summary>
        ISslCertVerifier RemoteCertificateVerifier { set; }

        /// <summary>
        /// Set the JWT Expiry.
        /// </summary>
        /// <param name="amount">amount.</param>
        void SetJwtExpiry(int amount);

        /// <summary>
        /// Retrieves a signed device claim JWT with provided payload.
        /// </summary>
        /// <typeparam name="T">Type of JWT payload.</typeparam>
        /// <param name="payload">JWT payload.</param>
        /// <returns>Signed device claim JWT or null indicating registration is required.</returns>
        string GetDeviceClaimJwt<T>(in T payload);

        /// <summary>
        /// Invokes device registration.
        /// This should be called after a failed GetDeviceClaimJwt call.
        /// </summary>
        void InvokeDeviceRegistration();
        bool TriggerFreshRegistration(string friendlyCallerName);

        /// <summary>
        /// Trigger cert request if not available
        /// </summary>
        void ForceDeviceCertCheckAsync();

        /// <summary>
        /// For debugging use only.
        /// When set to true, device's public registration certificate is in memory.
        /// And optional certificate trust chain is empty.
        /// </summary>
        bool DbgPubCertInMemory { set; get; }
    }
}
