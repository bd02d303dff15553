/*
 * Maps certificate validation outcomes to uint codes. Zero means a trusted signature was found,
 * and every other value marks a failure.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public enum CertValidationError : uint
    {
        TRUSTED_SIGNATURE_FOUND = 0x00000000,
        NO_TRUSTED_SIGNATURE_FOUND = 0xF0000001,
        CRYPT_E_FILE_ERROR = 0x80092003,
        CERT_E_UNTRUSTEDROOT = 0x800B0109,
        TRUST_E_BAD_DIGEST = 0x80096010,
        TRUST_E_NOSIGNATURE = 0x800B0100
    }
}
