using Torritix.Client.Framework.Common;
using Torritix.Remediation.Agent.Common.Interfaces;
using System.Xml.Serialization;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

//
// Summary:
//     Stores properties for Win32_ComputerSystem.
[XmlRoot(ElementName = "ComputerSystem")]
public class WmiCompSysInfo
{
    [XmlIgnore]
    private static readonly object InstanceLock = new object();

    [XmlIgnore]
    private static IWmiCompSysInfo _instance;

    public WmiCompSysInfo()
    {
        Name = string.Empty;
        Manufacturer = string.Empty;
        Model = string.Empty;
        TotalPhysicalMemory = string.Empty;
        Domain = string.Empty;
        PrimaryOwnerName = string.Empty;
    }

    //
    // Summary:
    //     Gets or sets the Win32_ComputerSystem instance
    //     to be used.
    [XmlIgnore]
    public static IWmiCompSysInfo Instance
    {
        get
        {
            lock (InstanceLock)
            {
                if (_instance == null)
                {
                    Platform.Family family = Platform.Instance.Family;
                    _instance = new WmiCompSysInfoWindows();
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

    //
    // Summary:
    //     Name of the computer system.
    [XmlAttribute]
    public string Name { get; set; }

    //
    // Summary:
    //     Manufacturer.
    [XmlAttribute]
    public string Manufacturer { get; set; }

    //
    // Summary:
    //     Model.
    [XmlAttribute]
    public string Model { get; set; }

    //
    // Summary:
    //     Physical memory size.
    [XmlAttribute]
    public string TotalPhysicalMemory { get; set; }

    //
    // Summary:
    //     The domain of system.
    [XmlAttribute]
    public string Domain { get; set; }

    [XmlAttribute]
    public string PrimaryOwnerName { get; set; }

    //
    // Summary:
    //     Discovers the computer system for computer on which assembly is running.
    //
    // Returns:
    //     The computer system if found otherwise null.
    public static WmiCompSysInfo Discover()
    {
        return Instance.Discover();
    }

    //
    // Summary:
    //     Discovers the computer system for specified computer.
    //
    // Parameters:
    //   computerName:
    //     Name or IP address of computer.
    //
    // Returns:
    //     The computer system if found otherwise null.
    public static WmiCompSysInfo Discover(string computerName)
    {
        return Instance.Discover(computerName);
    }
}
