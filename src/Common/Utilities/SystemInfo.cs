using System;
using System.Management;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Identifies this machine: its service tag and its hashed host name.
    /// </summary>
    public class SystemInfo
    {
        private readonly Func<ILog> _logCtx;

        public SystemInfo(Func<ILog> logCtx)
        {
            _logCtx = logCtx;
        }

        /// <summary>
        /// The service tag: the BIOS serial number, empty when there is none.
        /// </summary>
        public static string GetServiceTag(ILog log)
        {
            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_BIOS", "."))
                {
                    foreach (ManagementBaseObject obj in helper.Collection)
                    {
                        return WmiHelper.GetProp(obj, "SerialNumber").Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error($"{nameof(GetServiceTag)}: Exception occurred during WMI Win32_BIOS processing: {ex.Message}");
                log?.Trace($"{nameof(GetServiceTag)}: Stack Trace: {ex.StackTrace}");
            }

            return string.Empty;
        }

        /// <summary>
        /// The SHA-256 hash of this machine's host name.
        /// </summary>
        public string GetHashedLocalHostName()
        {
            _logCtx?.Invoke()?.Trace($"{nameof(GetHashedLocalHostName)}: Hashing the local host name.");
            return HashUtility.SHA256_Hash(Environment.MachineName);
        }
    }
}
