// Stand-in for the agent host framework's platform information (Torritix.Client.Framework.Common).
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// The operating system the agent runs on.
    /// </summary>
    public sealed class Platform
    {
        public enum Family
        {
            Windows,
            Linux,
            MacOS
        }

        /// <summary>
        /// This machine's platform.
        /// </summary>
        public static PlatformInfo Instance { get; } = new PlatformInfo();
    }

    /// <summary>
    /// What the agent knows of its platform.
    /// </summary>
    public sealed class PlatformInfo
    {
        public Platform.Family Family =>
            RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? Platform.Family.Windows
            : RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? Platform.Family.MacOS
            : Platform.Family.Linux;

        /// <summary>
        /// The session of the active user: here, the session of the agent's own process.
        /// </summary>
        public uint GetActiveUserSessionId() => (uint)Process.GetCurrentProcess().SessionId;
    }
}
