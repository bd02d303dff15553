namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    /// <summary>
    /// Public key/certificate pinning for server certificates is used to detect MIMT attacks in which different certificates are presented.
    /// The asset-services site has certificates that are updated periodically which means that plugins must be updated on the new certificate information.
    /// </summary>
    public static class SecurityInfo
    {
        private static readonly byte[] hashTorritixSha1 = new byte[]
        {
            0xCD, 0x3B, 0x53, 0x03, 0xFA, 0xA8, 0xA1, 0xF7, 0x0E, 0x3A, 0xEF, 0xCB, 0xBE, 0xE5,
            0xD7, 0x52, 0xC9, 0x86, 0xB6, 0xB3
        };

        private static readonly byte[] hashTorritix256 = new byte[]
        {
            0xCA, 0xAB, 0x9E, 0x94, 0x26, 0xA5, 0x1B, 0x82, 0x45, 0x35, 0xA9, 0x71, 0xC8, 0xA6,
            0xD3, 0x78, 0x19, 0x84, 0x38, 0xEF,
        };

        private static readonly byte[] hashTorritix2562021 = new byte[]
        {
            0x29, 0xFB, 0xBC, 0x20, 0xBD, 0xF0, 0xC8, 0x57, 0x59, 0xA3, 0x8C, 0xFA, 0x2E, 0xCF,
            0xAB, 0x1A, 0xF6, 0x8F, 0x6F, 0x0E
        };

        private static readonly byte[] hashTorritix2562022 = new byte[]
        {
            0x89, 0xB0, 0xED, 0x0D, 0x53, 0x1C, 0xC5, 0xAF, 0x10, 0x4F, 0xA9, 0xAD, 0xDD, 0x8E,
            0xBE, 0x91, 0xBB, 0x1E, 0x77, 0xB8
        };

        private static readonly byte[] hashTorritix11222023 = new byte[]
        {
            0x99, 0x93, 0x3F, 0x48, 0x6C, 0x93, 0xFA, 0x39, 0xEA, 0x1F, 0x6B, 0x9D, 0x0D, 0x5C, 0x95, 0xA8,
            0xC5, 0x05, 0x11, 0xE9
        };

        private static readonly byte[][] additionalHashes =
        {
            hashTorritixSha1, hashTorritix256, hashTorritix2562021, hashTorritix2562022, hashTorritix11222023
        };


        /// <summary>
        /// Array of certificates public key hashes that are expected to be valid.
        /// </summary>
        public static byte[][] ValidHashes => additionalHashes;
    }
}
