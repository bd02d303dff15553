using System;
using System.Management;

namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    /// <summary>
    /// Queries every instance of a WMI class in a namespace of a computer.
    /// </summary>
    public sealed class WmiHelper : IDisposable
    {
        private readonly ManagementObjectSearcher _searcher;

        /// <summary>
        /// Runs "SELECT * FROM <paramref name="className"/>" in the namespace.
        /// </summary>
        /// <param name="wmiNamespace">WMI namespace, e.g. root\cimv2</param>
        /// <param name="className">WMI class, e.g. Win32_BIOS</param>
        /// <param name="computerName">Name or IP address of the computer, "." for this one</param>
        public WmiHelper(string wmiNamespace, string className, string computerName)
        {
            var scope = new ManagementScope($"\\\\{computerName}\\{wmiNamespace}");
            _searcher = new ManagementObjectSearcher(scope, new ObjectQuery($"SELECT * FROM {className}"));
            Collection = _searcher.Get();
        }

        /// <summary>
        /// The instances found.
        /// </summary>
        public ManagementObjectCollection Collection { get; }

        /// <summary>
        /// A property as a string, empty when it has no value.
        /// </summary>
        public static string GetProp(ManagementBaseObject obj, string name)
        {
            return obj[name]?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// A WMI date-time property as a local time, DateTime.MinValue when it has no value.
        /// </summary>
        public static DateTime GetDateTime(ManagementBaseObject obj, string name)
        {
            var value = obj[name]?.ToString();
            return string.IsNullOrEmpty(value) ? DateTime.MinValue : ManagementDateTimeConverter.ToDateTime(value);
        }

        /// <summary>
        /// An unsigned integer property, 0 when it has no value.
        /// </summary>
        public static uint GetUInt32(ManagementBaseObject obj, string name)
        {
            return Convert.ToUInt32(obj[name] ?? 0);
        }

        public void Dispose()
        {
            Collection?.Dispose();
            _searcher.Dispose();
        }
    }
}
