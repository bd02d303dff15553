/*
 * Declares a check of a module file against trusted certificate hashes that returns a uint status.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public interface ICertValidator
    {
        uint HasTrustedCert(byte[][] p_trustedCertHashes, string p_modulePath);
    }
}
