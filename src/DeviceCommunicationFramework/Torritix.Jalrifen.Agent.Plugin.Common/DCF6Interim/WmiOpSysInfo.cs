/*
 * Describes an operating system as an XML element named OperatingSystem, with each value written
 * as an attribute. It is filled from the Win32_OperatingSystem class in the root\cimv2 namespace
 * through WmiHelper. The static Discover methods forward to a shared IWmiOpSysInfo that the
 * Instance property creates on first use under a lock; the only type created there is
 * WmiOpSysInfoWindows, and the setter lets callers substitute another implementation. Discovery
 * reads the first instance the query returns and yields null when there is none.
 */
using System;
using System.Management;
using System.Xml.Serialization;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim
{
    [XmlRoot("OperatingSystem")]
    public class WmiOpSysInfo
    {
        /// <summary>
        /// Holds the shared implementation. It stays null until Instance is first read or
        /// explicitly set.
        /// </summary>
        [XmlIgnore] private static IWmiOpSysInfo _instance;

        [XmlIgnore] private static readonly object InstanceLock = new object();

        /// <summary>
        /// Starts every string as empty and both times as DateTime.MinValue, so an object not
        /// filled by discovery holds no null values.
        /// </summary>
        public WmiOpSysInfo()
        {
            Name = string.Empty;
            Version = string.Empty;
            Architecture = string.Empty;
            SerialNumber = string.Empty;
            Organization = string.Empty;
            RegisteredUser = string.Empty;
            InstallDate = new DateTime();
            LastBootTime = new DateTime();
        }

        [XmlIgnore]
        public static IWmiOpSysInfo Instance
        {
            get
            {
                // The getter and setter take the same lock, so creation happens at most once, even
                // when several threads read Instance for the first time together.
                lock (InstanceLock)
                {
                    if (_instance != null) return _instance;

                    // The switch has only a default branch, so every platform family gets the
                    // Windows implementation.
                    switch (Platform.Instance.Family)
                    {
                        default:
                            _instance = new WmiOpSysInfoWindows();
                            break;
                    }

                    return _instance;
                }
            }
            set
            {
                lock (InstanceLock)
                {
                    _instance = value;
                }
            }
        }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Version { get; set; }

        [XmlAttribute]
        public string Architecture { get; set; }

        [XmlAttribute]
        public string SerialNumber { get; set; }

        [XmlAttribute]
        public string Organization { get; set; }

        [XmlAttribute]
        public string RegisteredUser { get; set; }

        [XmlAttribute]
        public DateTime InstallDate { get; set; }

        [XmlAttribute]
        public DateTime LastBootTime { get; set; }

        public static WmiOpSysInfo Discover()
        {
            return Instance.Discover();
        }

        public static WmiOpSysInfo Discover(string computerName)
        {
            return Instance.Discover(computerName);
        }
    }

    public class WmiOpSysInfoWindows : IWmiOpSysInfo
    {
        public WmiOpSysInfo Discover()
        {
            // A single dot names the local computer to WMI.
            return Discover(".");
        }

        public WmiOpSysInfo Discover(string computerName)
        {
            using (var query = new WmiHelper("root\\cimv2", "Win32_OperatingSystem", computerName))
            {
                // Collection may be null. The null-conditional then yields a null enumerator,
                // which the using statement accepts without disposing anything.
                using (var enumerator = query.Collection?.GetEnumerator())
                {
                    // Comparing the result to true treats a null enumerator and an empty result
                    // the same way; both fall through to return null.
                    if (enumerator?.MoveNext() == true)
                    {
                        // Only the first returned instance is read; any further instances are
                        // ignored.
                        var res = new WmiOpSysInfo
                        {
                            Name = WmiHelper.GetProp(enumerator.Current, "Caption"),
                            Version = WmiHelper.GetProp(enumerator.Current, "Version"),
                            SerialNumber = WmiHelper.GetProp(enumerator.Current, "SerialNumber"),
                            Organization = WmiHelper.GetProp(enumerator.Current, "Organization"),
                            Architecture = WmiHelper.GetProp(enumerator.Current, "OSArchitecture"),
                            RegisteredUser = WmiHelper.GetProp(enumerator.Current, "RegisteredUser"),
                            InstallDate = WmiHelper.GetDateTime(enumerator.Current, "InstallDate"),
                            LastBootTime = WmiHelper.GetDateTime(enumerator.Current, "LastBootUpTime")
                        };
                        return res;
                    }
                }
            }

            return null;
        }
    }
}
