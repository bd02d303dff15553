using System;
using System.Security.Cryptography;
using System.Text;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Hashes personal or identifying values before they leave the machine.
    /// </summary>
    public static class HashUtility
    {
        /// <summary>
        /// The SHA-256 hash of the UTF-8 text, as upper-case hex.
        /// </summary>
        public static string SHA256_Hash(in string value)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(value ?? string.Empty)));
        }
    }
}
