/*
 * Declares encryption and decryption of SecureByteArray data, with the entropy passed on each call
 * instead of being stored beforehand.
 */
using Torritix.Client.Framework.Security;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces
{
    public interface IDPAPIManager
    {
        SecureByteArray EncryptDataUsingEntropy(SecureByteArray clearTextData, SecureByteArray entropyData);

        SecureByteArray DecryptDataUsingEntropy(SecureByteArray encryptedData, SecureByteArray entropyData);
    }
}
