/*
 * Declares contracts for reading hardware and operating system details through WMI. Drive
 * relationship records tie a drive letter and disk index to physical and logical disk details and
 * mounted folders. Volume records hold a label, a name and a capacity. The provider interface
 * offers IsAvailable alongside getters that return typed results for the processor, disks, memory,
 * network adapters, monitors, the OS and sessions.
 */
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    public interface IWMIDriveRelationship
    {
        string UniqueID { get; set; }
        string DriveLetter { get; set; }
        int DiskIndex { get; set; }
        string PhysicalDiskID { get; set; }
        string PhysicalDiskType { get; set; }
        int PhysicalDiskSize { get; set; }
        string LogicalDiskID { get; set; }
        int LogicalDiskSize { get; set; }
        /// <summary>
        /// Lists the volumes mounted as folders on this drive, in addition to its drive letter.
        /// </summary>
        List<IVolume> MountedFolders { get; set; }
    }

    public interface IVolume
    {
        string Label { get; set; }

        string Name { get; set; }

        int Capacity { get; set; }
    }

    public interface IWMI
    {
        bool IsAvailable();
        WMIProcessor GetProcessorInfo();
        WMILogicalDisk GetRootLogicalDiskInfo();
        WMIPhysicalDisk GetRootPhysicalDiskInfo();
        List<IWMIDriveRelationship> GetPhysicalDiskLogicalDriveRelationship();
        WMIUserAccount GetUserAccount(string p_domain, string p_userName);
        WMIMESystem GetManagementEngineSystemInfo();
        WMIComputerSystem GetComputerSystemInfo();
        List<WMINetworkAdapter> GetNetworkAdapters();
        /// <summary>
        /// Only the two memory queries take an ILog, and GetMemoryModules also takes a tag string.
        /// </summary>
        List<WMIMemorySupport> GetMemorySupportInfo(ILog log);
        List<WMIMemoryModule> GetMemoryModules(string tag, ILog log);
        WMIOperatingSystem GetOperatingSystem();
        WMILogonSession GetLogonSession();
        List<WMIMonitor> GetMonitorInfo();
        List<CPUInfo> GetAdditionalCPUs();
    }
}
