using System.Linq;
using Torritix.Client.Framework.Security;

namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    public static class CertificatePinningHashes
    {
        /// <summary>
        /// Hash of the SHA256 SubjectPublicKeyInfo information in base64 format of the root
        /// The hash values are initially obtained by using wget with "--cert-info" option with intermediate code change to obtain
        /// the hash of spki as at the time of developing the code (2022-10-17 JST)
        /// In case of future certificate change, and the hash above did not work, a debug level communication would output the
        /// new expected certificate hash information. 
        /// </summary>
        private static readonly string[] _azureTrustedRootSubjectPublicKeyInfoHashes = new string[]
        {
            "257284cba3cffb1890f0127b710d486c4b880ba0f79f03911653e14a297bb0c1", // DigicertGlobalRootCA, bit 224
            "b8c24ada5d494ada9f6d6a05b650b298d88899ad1e9a78b7bb12088710a41568", // bit 384
            "980e92801cbaed989bb428246b07dbad42a323f50a88529a9bbe981213127903", // Microsoft Azure RSA TLS Issuing CA 03 bit 4096
            "3b8236fc55939b0fced374cde284fb29db877a3690a2f53f2cc753f2eb3219ef"  // Microsoft Azure ECC TLS Issuing CA 03 bit 384
        };

        /// <summary>
        /// SID and platform use two distinct CAs.  This is the CA chain for the new hierarchy.
        /// </summary>
        private static readonly string[] _csgAzureTrustedRootSubjectPublicKeyInfoHashes = new string[]
        {
            "342ec38b62e9d4a533f983ba29395a115e6d6a19da6d192896e6e50fee5eb9de", // Microsoft ECC TLS Issuing CA 05
            "0439c2a0a18eac33973327fda510ecc136c18dfa30f0efeedc5d2b7b1f35eb39", // Microsoft ECC TLS Issuing CA 06
            "7a270fcce8093b5f70a1bec2e75c192433eafe66706512ebac0bce9aff53f158", // Microsoft ECC TLS Issuing CA 02
            "8409681e121ae08c8ac89b7985bcab90684be6a312e0c6f861bb8df9464c8e32", // Microsoft RSA TLS Issuing CA 06
            "f7cd08a27aa9df0918b4df5265580ccee590cc9b5ad677f134fc137a6d57d2e7", // Microsoft RSA TLS Issuing CA 05
            "76ee8590374c715437bbca6bba6028eadde2dc6dbbb8c3f610e851f11d1ab7f5"  // Microsoft RSA TLS Issuing CA 02
        };

        private static SubjectPublicKeyInfoHashes pinnedRootCerts = new SubjectPublicKeyInfoHashes
        {
            _azureTrustedRootSubjectPublicKeyInfoHashes.Concat(_csgAzureTrustedRootSubjectPublicKeyInfoHashes)
        };

        private static RootCertConstraints certConstraints = new RootCertConstraints(pinnedRootCerts);

        private static SslCertVerifier remoteCertVerifier = new SslCertVerifier
        {
            Constraints = certConstraints,
        };

        /// <summary>
        /// Creates a new SslCertVerifier that verifies generated certificate chains against our root certs.
        /// </summary>
        /// <returns>A new SslCertVerifier.</returns>
        public static SslCertVerifier CreateCertificateVerifier()
        {
            return remoteCertVerifier;
        }
    }
}
