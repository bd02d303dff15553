/*
 * Declares an encryptor whose entropy is supplied separately through SetEntropy and then applied
 * by EncryptData and DecryptData on SecureByteArray values.
 */
using Torritix.Client.Framework.Security;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IDPAPIEncryptDecrypt
    {
        void SetEntropy(SecureByteArray entropy);

        SecureByteArray EncryptData(SecureByteArray clearTextData);

        SecureByteArray DecryptData(SecureByteArray encryptedData);
    }
}
