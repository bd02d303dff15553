/*
 * Defines the result of checking a path for symbolic links or junctions. Also defines a sequential
 * Unicode struct whose header fields follow the Windows reparse data buffer for symbolic links,
 * followed by fixed inline byte arrays.
 */
using System;
using System.Runtime.InteropServices;

namespace Torritix.Jalrifen.Agent.Plugin.Common.PathIntegrity
{
    public enum PathSymlinkJunctionReturn
    {
        PathNormal,
        PathSymlinkJunction,
        SymLinkJunctionFailed
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ReparseDataBuffer
    {
        public uint ReparseTag;

        internal ushort ReparseDataLength;

        internal ushort Reserved;

        public ushort SubstituteNameOffset;

        public ushort SubstituteNameLength;

        internal ushort PrintNameOffset;

        internal ushort PrintNameLength;

        internal uint Flags;

        /// <summary>
        /// Fixed inline array of 0x3FF0 bytes, so marshalling always copies that many bytes
        /// whatever the name lengths. SubstituteNameOffset and SubstituteNameLength locate the name
        /// within this array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x3FF0)]
        public byte[] PathBuffer;

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x800)]
        internal byte[] DataBuffer;
    }
}
