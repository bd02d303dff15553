using System;
using System.Xml.Serialization;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim
{
    /// <summary>
    ///     Stores properties for Win32_BIOS.
    /// </summary>
    [XmlRoot("BIOS")]
    public class WmiBiosInfo
    {
        [XmlIgnore] private static IWmiBiosInfo _instance;

        [XmlIgnore] private static readonly object InstanceLock = new object();

        public WmiBiosInfo()
        {
            Manufacturer = string.Empty;
            SerialNumber = string.Empty;
            Version = string.Empty;
            ReleaseDate = new DateTime();
        }

        /// <summary>
        ///     Gets or sets the Win32_BIOS instance to be used.
        /// </summary>
        [XmlIgnore]
        public static IWmiBiosInfo Instance
        {
            get
            {
                lock (InstanceLock)
                {
                    if (_instance != null) return _instance;

                    switch (Platform.Instance.Family)
                    {
                        default:
                            _instance = new WmiBiosInfoWindows();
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

        /// <summary>
        ///     BIOS manufacturer.
        /// </summary>
        [XmlAttribute]
        public string Manufacturer { get; set; }

        /// <summary>
        ///     Serial number of the machine (the service tag).
        /// </summary>
        [XmlAttribute]
        public string SerialNumber { get; set; }

        /// <summary>
        ///     BIOS version as SMBIOS reports it.
        /// </summary>
        [XmlAttribute]
        public string Version { get; set; }

        /// <summary>
        ///     BIOS release date.
        /// </summary>
        [XmlAttribute]
        public DateTime ReleaseDate { get; set; }

        /// <summary>
        ///     Discovers the BIOS of the computer on which assembly is running.
        /// </summary>
        /// <returns>The BIOS if found otherwise null.</returns>
        public static WmiBiosInfo Discover()
        {
            return Instance.Discover();
        }

        /// <summary>
        ///     Discovers the BIOS of the specified computer.
        /// </summary>
        /// <param name="computerName">Name or IP address of computer.</param>
        /// <returns>The BIOS if found otherwise null.</returns>
        public static WmiBiosInfo Discover(string computerName)
        {
            return Instance.Discover(computerName);
        }
    }

    public class WmiBiosInfoWindows : IWmiBiosInfo
    {
        public WmiBiosInfo Discover()
        {
            return Discover(".");
        }

        public WmiBiosInfo Discover(string computerName)
        {
            using (var query = new WmiHelper("root\\cimv2", "Win32_BIOS", computerName))
            {
                using (var enumerator = query.Collection?.GetEnumerator())
                {
                    if (enumerator?.MoveNext() == true)
                    {
                        return new WmiBiosInfo
                        {
                            Manufacturer = WmiHelper.GetProp(enumerator.Current, "Manufacturer"),
                            SerialNumber = WmiHelper.GetProp(enumerator.Current, "SerialNumber"),
                            Version = WmiHelper.GetProp(enumerator.Current, "SMBIOSBIOSVersion"),
                            ReleaseDate = WmiHelper.GetDateTime(enumerator.Current, "ReleaseDate")
                        };
                    }
                }
            }

            return null;
        }
    }
}
