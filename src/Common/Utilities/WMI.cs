/*
 * Gathers hardware, storage, user account, operating system, logon session and monitor facts from
 * local WMI classes and returns them as plain result objects. Each public query opens a WmiHelper
 * over one namespace and class on the local machine, walks its Collection, and copies properties
 * through the private Extract helpers, which turn null or unparsable values into empty strings,
 * false or zero. Each public query catches its own exceptions, logs them, and returns whatever it
 * built up to that point, so callers get default-filled objects or partial lists rather than
 * exceptions. GetRootPhysicalDiskInfo carries a disk number from one query into the next. The disk
 * relationship query joins six WMI classes in nested loops and calls GetDiskDriveType and
 * GetSizeInGB for each match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.IO;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Besides the logger lambda the class keeps no state, so every call queries WMI again and
    /// nothing is cached between calls.
    /// </summary>
    public class WMI : IWMI
    {
        #region Private members

        /// <summary>
        /// Logger factory supplied by the caller; it is stored rather than its result, so the
        /// logger used can differ from one call to the next.
        /// </summary>
        private readonly System.Func<ILog> _logCtx;
        /// <summary>
        /// Each use of log invokes the lambda again; the constructor only checked its first result,
        /// so a later null is still possible, and every log call here uses ?. to tolerate that.
        /// </summary>
        private ILog log => _logCtx();
        /// <summary>
        /// Bytes per gibibyte, 1024 x 1024 x 1024 = 1,073,741,824; dividing a byte count by it
        /// truncates, e.g. 512,110,190,592 bytes gives 476.
        /// </summary>
        public const ulong gibibyteDivisor = 1024UL * 1024UL * 1024UL;

        #endregion

        #region Public API

        /// <summary>
        /// Invokes the lambda once to check it, rejecting both a null lambda and one whose first
        /// result is null, and stores it only after both checks pass.
        /// </summary>
        public WMI(System.Func<ILog> logCtx)
        {
            //Validate callback function
            if (logCtx == null)
                throw new System.ArgumentNullException(nameof(logCtx), "The lambda was null.");

            //Validate the lambda returns some non-null value
            if (logCtx.Invoke() == null)
                throw new System.ArgumentException(nameof(logCtx), "The lambda returns null. It must return a valid Log object.");

            //All good.  Store off the lambda
            _logCtx = logCtx;
        }
        
        /// <summary>
        /// Reports WMI as usable when GetComputerSystemInfo could read at least one
        /// Win32_ComputerSystem instance; that method catches its own query errors and returns an
        /// object with Initialized left false, so failures usually end at the warning below rather
        /// than in the catch.
        /// </summary>
        public bool IsAvailable()
        {
            try
            {
                //Determine if we're able to retrieve Computer System information.
                //We assume it is only failing if it is not supported.
                WMIComputerSystem compSys = GetComputerSystemInfo();
                // Initialized is set only after an instance was read, so an empty collection and a
                // failed query both fail this test.
                if (compSys != null && compSys.Initialized)
                {
                    //WMI is working.
                    return true;
                }
                // Reached when the query ran but produced no usable instance.
                log?.Warning("IsAvailable: WMI returned invalid Computer System information");
            }
            catch (Exception ex)
            {
                log?.Error("IsAvailable: Exception occurred during WMI examination: " + ex.Message);
                log?.Trace("IsAvailable: Stack Trace: " + ex.StackTrace);
            }

            //WMI not working.
            return false;
        }

        /// <summary>
        /// Returns the first Win32_Processor instance whose ProcessorType is 3; any further central
        /// processors are ignored, while GetAdditionalCPUs lists them all. With no match or on an
        /// error the returned object keeps its default values.
        /// </summary>
        public WMIProcessor GetProcessorInfo()
        {
            WMIProcessor processorInfo = new WMIProcessor();

            try
            {
                // Queries the local machine (".") in root\cimv2; the using block disposes the
                // helper when it ends, including after the break below.
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_Processor", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            //Extract central processors.
                            UInt16 processorType = ExtractUInt16(obj, "ProcessorType");
                            // Any other ProcessorType, including the 0 that ExtractUInt16 returns
                            // for a missing or unparsable value, is skipped.
                            if (processorType == 3)
                            {
                                processorInfo.CPUModel = ExtractString(obj, "Name");
                                processorInfo.CPUMHz = ExtractInt32(obj, "MaxClockSpeed");
                                processorInfo.CPUL2CacheSizeKB = ExtractInt32(obj, "L2CacheSize");
                                processorInfo.CPUL3CacheSizeKB = ExtractInt32(obj, "L3CacheSize");
                                processorInfo.CPUCoreCount = ExtractInt32(obj, "NumberOfCores");
                                processorInfo.LogicalProcessors = ExtractInt32(obj, "NumberOfLogicalProcessors");
                                // Stops at the first central processor, so on a machine with
                                // several only the first one enumerated is reported.
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error("GetProcessorInfo: Exception occurred during WMI Win32_Processor processing: " + ex.Message);
                log?.Trace("GetProcessorInfo: Stack Trace: " + ex.StackTrace);
            }

            return processorInfo;
        }

        /// <summary>
        /// Collects every central processor as its own CPUInfo and adds DeviceID so that entries
        /// can be told apart; if an error occurs part way, the entries already added are still
        /// returned.
        /// </summary>
        public List<CPUInfo> GetAdditionalCPUs()
        {
            List<CPUInfo> processorInfos = [];

            try
            {
                using WmiHelper helper = new("root\\cimv2", "Win32_Processor", ".");
                if (helper.Collection != null)
                {
                    foreach (ManagementBaseObject obj in helper.Collection)
                    {
                        // Extract central processors.
                        UInt16 processorType = ExtractUInt16(obj, "ProcessorType");
                        // Same ProcessorType filter as GetProcessorInfo, so both methods agree on
                        // which processors count.
                        if (processorType == 3)
                        {
                            CPUInfo processorInfo = new()
                            {
                                CPUModel = ExtractString(obj, "Name"),
                                CPUMHz = ExtractInt32(obj, "MaxClockSpeed"),
                                CPUL2CacheSizeKB = ExtractInt32(obj, "L2CacheSize"),
                                CPUL3CacheSizeKB = ExtractInt32(obj, "L3CacheSize"),
                                CPUCoreCount = ExtractInt32(obj, "NumberOfCores"),
                                LogicalProcessors = ExtractInt32(obj, "NumberOfLogicalProcessors"),
                                DeviceId = ExtractString(obj, "DeviceID"),
                            };

                            processorInfos.Add(processorInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error("GetAdditionalCPUs: Exception occurred during WMI Win32_Processor processing: " + ex.Message);
                log?.Trace("GetAdditionalCPUs: Stack Trace: " + ex.StackTrace);
            }

            return processorInfos;
        }

        /// <summary>
        /// Reads FwVersion from the first ME_System instance in the root\Intel_ME namespace. If the
        /// query fails, only a warning without the exception message is logged, and FirmwareVersion
        /// keeps its default.
        /// </summary>
        public WMIMESystem GetManagementEngineSystemInfo()
        {
            WMIMESystem systemInfo = new WMIMESystem();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\Intel_ME", "ME_System", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            systemInfo.FirmwareVersion = ExtractString(obj, "FwVersion");
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetManagementEngineSystemInfo: Exception occurred during WMI Intel_ME\\ME_System processing.");
                log?.Trace("GetManagementEngineSystemInfo: Stack Trace: " + ex.StackTrace);
            }
            return systemInfo;
        }

        /// <summary>
        /// Finds the Win32_LogicalDisk whose Name equals the system drive and stores its size in
        /// whole gibibytes; on any failure, or if no disk matches, the size field keeps its
        /// default.
        /// </summary>
        public WMILogicalDisk GetRootLogicalDiskInfo()
        {
            //Retrieve WMI logical disk information
            WMILogicalDisk logicalDiskInfo = new WMILogicalDisk();
            // Fallback kept when the system folder path cannot be resolved below.
            string systemRootDrive = "C:";
            // Path.GetPathRoot of a path such as C:\Windows\system32 gives C:\ and the first two
            // characters, C:, are the form compared against Win32_LogicalDisk.Name.
            try
            {
                //Get the drive letter of the system drive. Sadly, the DriveType = 3 does not do the trick.
                systemRootDrive = (Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System))).Substring(0, 2);
            }
            catch (Exception ex)
            {
                log?.Warning("GetRootLogicalDiskInfo: Exception occurred during discovery of system drive path: " + ex.Message);
                log?.Trace("GetRootLogicalDiskInfo: Stack Trace: " + ex.StackTrace);
            }

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_LogicalDisk", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            string name = ExtractString(obj, "Name");
                            // Exact, case-sensitive comparison, so the two-character drive name
                            // must match the Name value as WMI reports it.
                            if (name == systemRootDrive)
                            {
                                ulong driveSize = ExtractUInt64(obj, "Size");
                                // Integer division truncates, e.g. 512,110,190,592 bytes becomes
                                // 476; a missing or unparsable Size yields 0.
                                driveSize = driveSize / gibibyteDivisor;
                                // Convert.ToInt32 would throw for a value above Int32.MaxValue, so
                                // the loop exits here and the default size remains.
                                if (driveSize > Int32.MaxValue)
                                {
                                    //safe guard against out of range values
                                    break;
                                }

                                logicalDiskInfo.SystemDrive_StorageSizeGB = Convert.ToInt32(driveSize);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetRootLogicalDiskInfo: Exception occurred during WMI Win32_LogicalDisk processing: " + ex.Message);
                log?.Trace("GetRootLogicalDiskInfo: Stack Trace: " + ex.StackTrace);
            }

            return logicalDiskInfo;
        }

        /// <summary>
        /// Finds the physical disk holding the system drive in two steps: MSFT_Partition maps the
        /// drive letter to a DiskNumber, then the MSFT_PhysicalDisk with that DeviceID supplies
        /// MediaType and SpindleSpeed, which the switch turns into a storage-type string.
        /// </summary>
        public WMIPhysicalDisk GetRootPhysicalDiskInfo()
        {
            //Retrieve WMI physical disk information.

            //Utilize WMI to list partitions:
            //Class: MSFT_Partition, Property: DriveLetter.
            //Look for the C drive, and get its DiskNumber property.

            //Utilize WMI to determine physical media type:
            //Class: MSFT_PhysicalDisk, Property: Use MediaType
            //Use MediaType, SpindleSpeed as the SSD/HDD revolution criteria.
            
            WMIPhysicalDisk physicalDiskInfo = new WMIPhysicalDisk();

            // Stays 0 if no partition carries the system drive letter or the partition query
            // fails, so disk 0 is the one examined in that case.
            int diskNumber = 0; //first disk is 0 by default.
            string systemRootDrive = "C";

            // Only the first character is kept, e.g. C from C:\, to match the single-letter form
            // compared against DriveLetter below.
            try
            {
                //Get the drive letter of the system drive. (e.g. C)
                systemRootDrive = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.System)).Substring(0, 1);
            }
            catch(Exception ex)
            {
                log?.Warning("GetRootPhysicalDiskInfo: Exception occurred during discovery of system drive path: " + ex.Message);
                log?.Trace("GetRootPhysicalDiskInfo: Stack Trace: " + ex.StackTrace);
            }

            try
            {
                //Figure out the disk number of the physical disk the system drive is on.
                using (WmiHelper helper = new WmiHelper("root\\Microsoft\\Windows\\Storage", "MSFT_Partition", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            string driveLetter = ExtractString(obj, "DriveLetter");
                            // Case-sensitive comparison; ExtractString turns a partition without a
                            // letter into an empty string.
                            if (driveLetter == systemRootDrive)
                            {
                                diskNumber = ExtractInt32(obj, "DiskNumber");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetRootPhysicalDiskInfo: Exception occurred during WMI Microsoft\\Windows\\Storage\\MSFT_Partition processing: " + ex.Message);
                log?.Trace("GetRootPhysicalDiskInfo: Stack Trace: " + ex.StackTrace);
            }

            // These defaults survive when no disk matches or the query fails, and then lead to
            // "Unknown" below.
            int mediaType = 0;
            string spindleSpeed = string.Empty;
            try
            {
                //Get the media type info of a physical disk.
                using (WmiHelper helper = new WmiHelper("root\\Microsoft\\Windows\\Storage", "MSFT_PhysicalDisk", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            // DeviceID is parsed as an integer to compare with DiskNumber; an
                            // unparsable DeviceID becomes 0 and can therefore match disk 0.
                            int devID = ExtractInt32(obj, "DeviceID");
                            if (devID == diskNumber)
                            {
                                mediaType = ExtractInt32(obj, "MediaType");
                                spindleSpeed = ExtractString(obj, "SpindleSpeed");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetRootPhysicalDiskInfo: Exception occurred during WMI Microsoft\\Windows\\Storage\\MSFT_PhysicalDisk processing: " + ex.Message);
                log?.Trace("GetRootPhysicalDiskInfo: Stack Trace: " + ex.StackTrace);
            }

            // MediaType 5 maps to SCM, 4 to SSD, and 3 to the spindle speed when it parses (e.g.
            // "7200" gives "7200") or else to HDD; anything else, including the default 0, is
            // Unknown. GetDiskDriveType holds the same mapping, so both must change together to
            // stay consistent.
            switch (mediaType)
            {
                case 5:
                    physicalDiskInfo.SystemDrive_StorageType = "SCM";
                    break;
                case 4:
                    physicalDiskInfo.SystemDrive_StorageType = "SSD";
                    break;
                case 3:
                    if (int.TryParse(spindleSpeed, out int rpm))
                    {
                        physicalDiskInfo.SystemDrive_StorageType = rpm.ToString();
                    }
                    else
                    {
                        physicalDiskInfo.SystemDrive_StorageType = "HDD";
                    }
                    break;
                default:
                    physicalDiskInfo.SystemDrive_StorageType = "Unknown";
                    break;
            }

            return physicalDiskInfo;
        }

        /// <summary>
        /// Builds one relationship for each fixed local logical disk by walking Win32_DiskDrive,
        /// Win32_DiskDriveToDiskPartition, Win32_LogicalDiskToPartition, Win32_DiskPartition and
        /// Win32_LogicalDisk in nested loops, then attaches mounted-folder volumes from
        /// Win32_Volume. Any exception ends the whole walk, is logged, and the relationships added
        /// until then are returned.
        /// </summary>
        public List<IWMIDriveRelationship> GetPhysicalDiskLogicalDriveRelationship()
        {
            //Retrieve WMI physical disk to logical disk relationship

            List<IWMIDriveRelationship> relationships = new List<IWMIDriveRelationship>();
            try
            {
                log?.Trace(nameof(GetPhysicalDiskLogicalDriveRelationship) + ": Begin...");
                // The class names double as the prefixes used to cut DeviceID values out of the
                // association reference strings below, so they must match the WMI class names
                // exactly.
                string diskDriveClass = "Win32_DiskDrive";
                string diskPartitionClass = "Win32_DiskPartition";
                string logicalDiskClass = "Win32_LogicalDisk";
                // All six queries are opened before the walk and held until it ends; the inner
                // loops enumerate the same collections again for every outer item.
                using (WmiHelper wmiHelperDiskDrive = new WmiHelper("root\\cimv2", diskDriveClass, "."))
                {
                    using (WmiHelper wmiHelperDriveToPart = new WmiHelper("root\\cimv2", "Win32_DiskDriveToDiskPartition", "."))
                    {
                        using (WmiHelper wmiHelperPartition = new WmiHelper("root\\cimv2", diskPartitionClass, "."))
                        {
                            using (WmiHelper wmiHelperPartToLogical = new WmiHelper("root\\cimv2", "Win32_LogicalDiskToPartition", "."))
                            {
                                using (WmiHelper wmiHelperLogicalDisk = new WmiHelper("root\\cimv2", logicalDiskClass, "."))
                                {
                                    using (WmiHelper wmiHelperVolume = new WmiHelper("root\\cimv2", "Win32_Volume", "."))
                                    {

                                        // Win32_Volume is not part of this check; if its
                                        // collection is missing, mappings are still produced, just
                                        // without mounted folders.
                                        if (wmiHelperDiskDrive.Collection != null &&
                                            wmiHelperDriveToPart.Collection != null &&
                                            wmiHelperPartToLogical.Collection != null &&
                                            wmiHelperPartition.Collection != null &&
                                            wmiHelperLogicalDisk.Collection != null)
                                        {

                                            // DeviceID here is the plain, unescaped form that the
                                            // association references are reduced to below.
                                            foreach (ManagementBaseObject diskDriveMgmtObj in wmiHelperDiskDrive.Collection)
                                            {
                                                string deviceIdProp = "DeviceID";
                                                string physicalDiskId = ExtractString(diskDriveMgmtObj, deviceIdProp);

                                                // Check media type in WMI (To be in line with TorritixCommand adapter which only cites WMI drives)
                                                string mediaTypeProp = "MediaType";
                                                string diskDriveMediaType = ExtractString(diskDriveMgmtObj, mediaTypeProp);

                                                // Only drives whose MediaType text is exactly "Fixed
                                                // hard disk media" are mapped; the comparison is
                                                // ordinal and case-sensitive, and a missing value
                                                // yields an empty string that fails it.
                                                if (diskDriveMediaType.Equals("Fixed hard disk media"))
                                                {
                                                    // Get size in GB
                                                    ulong diskDriveSize = ExtractUInt64(diskDriveMgmtObj, "Size");
                                                    // Same truncating conversion as elsewhere; a result
                                                    // above Int32.MaxValue leaves diskDriveSizeGB at 0
                                                    // instead of throwing.
                                                    diskDriveSize = diskDriveSize / gibibyteDivisor;

                                                    int diskDriveSizeGB = 0;
                                                    if (diskDriveSize <= Int32.MaxValue)
                                                    {
                                                        // Safe guard against out of range values
                                                        diskDriveSizeGB = Convert.ToInt32(diskDriveSize);
                                                    }

                                                    string diskDriveSerNum = ExtractString(diskDriveMgmtObj, "SerialNumber");
                                                    // The unique ID is derived from the serial number
                                                    // through HashUtility.SHA256_Hash, so drives
                                                    // reporting identical serial text get the same ID.
                                                    string diskDriveUID = HashUtility.SHA256_Hash(diskDriveSerNum);
                                                    // Runs a separate MSFT_PhysicalDisk query for each
                                                    // fixed drive, matching on serial number.
                                                    string diskDriveType = GetDiskDriveType(diskDriveSerNum);

                                                    foreach (ManagementBaseObject driveToPartObj in wmiHelperDriveToPart.Collection)
                                                    {
                                                        // get diskDriveId (Ex: "\\\\.\\PHYSICALDRIVE0") from Win32_DiskDrive.Id = value in format Win32_DiskDrive.DeviceID="<value>" i.e. Win32_DiskDrive.DeviceID="\\\\.\\PHYSICALDRIVE0"
                                                        // strip escape characters (decided to split by the class name + property name. Ex. later based on class name without the _)
                                                        string driveDeviceId = ExtractString(driveToPartObj, "Antecedent").Split(new string[] { diskDriveClass + "." + deviceIdProp + "=" }, StringSplitOptions.None)[1];
                                                        // The text after the split is the quoted,
                                                        // backslash-escaped reference value; deserializing
                                                        // it as a JSON string removes the quotes and
                                                        // unescapes it into the plain DeviceID form shown in
                                                        // the comment above, so it can be compared with
                                                        // physicalDiskId. If the prefix is absent, Split
                                                        // returns one element and [1] throws, which ends the
                                                        // whole walk.
                                                        string strippedDriveDeviceId = JsonConvert.DeserializeObject<string>(driveDeviceId);
                                                        if (string.Equals(strippedDriveDeviceId, physicalDiskId))
                                                        {
                                                            // get partition device ID i.e. Win32_DiskPartition.DeviceID="Disk #0, Partition #0"
                                                            string part1Id = ExtractString(driveToPartObj, "Dependent").Split(new string[] { diskPartitionClass + "." + deviceIdProp + "=" }, StringSplitOptions.None)[1];

                                                            foreach (ManagementBaseObject partToLogicalObj in wmiHelperPartToLogical.Collection)
                                                            {
                                                                string part2Id = ExtractString(partToLogicalObj, "Antecedent").Split(new string[] { diskPartitionClass + "." + deviceIdProp + "=" }, StringSplitOptions.None)[1];

                                                                // Ordinal comparison of two still-escaped partition
                                                                // references, such as both holding "Disk #0,
                                                                // Partition #1" in quotes.
                                                                if (part1Id.Equals(part2Id))
                                                                {
                                                                    // logicalDiskID is unescaped to the plain drive
                                                                    // name, e.g. C:, and serves both to match
                                                                    // Win32_LogicalDisk.DeviceID and as the DriveLetter
                                                                    // of the result.
                                                                    string logicalDiskID = JsonConvert.DeserializeObject<string>(ExtractString(partToLogicalObj, "Dependent").Split(new string[] { logicalDiskClass + "." + deviceIdProp + "=" }, StringSplitOptions.None)[1]);

                                                                    foreach (ManagementBaseObject partitionObj in wmiHelperPartition.Collection)
                                                                    {
                                                                        string part3Id = ExtractString(partitionObj, deviceIdProp);
                                                                        // part2Id is unescaped only here, so that it can
                                                                        // equal the plain Win32_DiskPartition.DeviceID.
                                                                        if (string.Equals(JsonConvert.DeserializeObject<string>(part2Id), part3Id))
                                                                        {
                                                                            // get disk index
                                                                            int diskIndex = Convert.ToInt32(ExtractUInt32(partitionObj, "DiskIndex"));

                                                                            // Every logical disk is visited, but only one whose
                                                                            // MediaType is 12 and whose DeviceID equals
                                                                            // logicalDiskID produces a relationship.
                                                                            foreach (ManagementBaseObject logicalDiskObj in wmiHelperLogicalDisk.Collection)
                                                                            {
                                                                                // Size is read from the matched partition, which the
                                                                                // trace below labels as the partition size.
                                                                                // GetSizeInGB uses ulong.Parse, so an empty or
                                                                                // non-numeric Size throws here and ends the walk.
                                                                                string logicalDiskSize = ExtractString(partitionObj, "Size");
                                                                                int logicalDiskSizeGB = GetSizeInGB(logicalDiskSize);

                                                                                // Media Type Local Fixed Disk
                                                                                if (ExtractUInt32(logicalDiskObj, "MediaType") == 12 && string.Equals(ExtractString(logicalDiskObj, deviceIdProp), logicalDiskID))
                                                                                {
                                                                                    //create relationship
                                                                                    WMIDriveRelationship driveRelationship = new WMIDriveRelationship()
                                                                                    {
                                                                                        UniqueID = diskDriveUID,
                                                                                        DriveLetter = logicalDiskID,
                                                                                        DiskIndex = diskIndex,
                                                                                        PhysicalDiskID = physicalDiskId,
                                                                                        PhysicalDiskType = diskDriveType,
                                                                                        PhysicalDiskSize = diskDriveSizeGB,
                                                                                        LogicalDiskID = part3Id,
                                                                                        LogicalDiskSize = logicalDiskSizeGB
                                                                                    };

                                                                                    log?.Info($"{nameof(GetPhysicalDiskLogicalDriveRelationship)}: Discovered physical disk / logical disk mapping: " +
                                                                                              $"(Disk Index: {diskIndex}, Drive Letter: {logicalDiskID})");

                                                                                    log?.Trace($"{nameof(GetPhysicalDiskLogicalDriveRelationship)}: Mapping [{diskIndex}, {logicalDiskID}] " +
                                                                                             $"with details: (Disk Unique ID: {diskDriveUID}, Disk Type: {diskDriveType}, Disk Size GB: {diskDriveSizeGB}, " +
                                                                                             $"Partition Size: {logicalDiskSizeGB})");

                                                                                    // Mounted folders are optional; without a volume
                                                                                    // collection this step is skipped and the
                                                                                    // relationship is still added.
                                                                                    if (wmiHelperVolume.Collection != null)
                                                                                    {
                                                                                        // Mounted folders are Win32_Volume(s) in CIM namespace (ROOT\CIMV2)
                                                                                        // Link to the root folder via WMI_LogicalDiskRootDirectory.DependentDriveLetter
                                                                                        // Link the drive via DriveLetter --> Win32_LogicalDisk
                                                                                        // Link mounted folders via Win32_LogicalDisk --> Win32_DiskPartition --> Win32_DiskDrive --> SPD_ObsoleteDiskDrive i.e. all part of the Disk Hierarchy
                                                                                        foreach (ManagementBaseObject volumeObj in wmiHelperVolume.Collection)
                                                                                        {
                                                                                            // Note: The Label property is the free text field associated with a Windows drive, also called the “Volume label”.
                                                                                            if (string.IsNullOrEmpty(ExtractString(volumeObj, "DriveLetter")))
                                                                                            {
                                                                                                // Only volumes without a drive letter reach here. A
                                                                                                // volume is attached when its Name and Label are
                                                                                                // both non-empty and its Name starts with the same
                                                                                                // character as logicalDiskID, e.g. a Name such as
                                                                                                // C:\Mounts\Data\ under drive C:. Volumes with an
                                                                                                // empty label are not attached.
                                                                                                string name = ExtractString(volumeObj, "Name");
                                                                                                string label = ExtractString(volumeObj, "Label");
                                                                                                string capacity = ExtractString(volumeObj, "Capacity");

                                                                                                // Currently checking the first letter of the drive since the Capacity does not have the right value to link the root folder with the drive letter & SerialNumber won't link to the DiskDrive
                                                                                                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(label) &&
                                                                                                     name.Substring(0,1).Equals(logicalDiskID.Substring(0, 1)))
                                                                                                {
                                                                                                    // Capacity goes through GetSizeInGB, so an empty
                                                                                                    // Capacity on a matching volume throws there and
                                                                                                    // ends the walk.
                                                                                                    driveRelationship.MountedFolders.Add(new Volume
                                                                                                    {
                                                                                                        Capacity = GetSizeInGB(capacity),
                                                                                                        Name = name,
                                                                                                        Label = label
                                                                                                    });
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }

                                                                                    // Added only after the volume pass, so the
                                                                                    // relationship already carries its mounted folders;
                                                                                    // a single drive can yield several entries, one per
                                                                                    // fixed logical disk on it.
                                                                                    relationships.Add(driveRelationship);
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error(nameof(GetPhysicalDiskLogicalDriveRelationship) + ": Failed to map physical disks to logical disks. Ex: " + ex.Message);
                log?.Trace(nameof(GetPhysicalDiskLogicalDriveRelationship) + ": Stack Trace: " + ex.StackTrace);
            }

            // Follows the catch, so it is logged on both the success and the failure path.
            log?.Trace(nameof(GetPhysicalDiskLogicalDriveRelationship) + ": End.");
            return relationships;
        }

        /// <summary>
        /// Looks up MSFT_PhysicalDisk by exact, case-sensitive SerialNumber and maps MediaType the
        /// same way GetRootPhysicalDiskInfo does; no match or a failed query gives "Unknown".
        /// </summary>
        string GetDiskDriveType(string serial)
        {
            int mediaType = 0;
            string spindleSpeed = string.Empty;
            try
            {
                //Get the media type info of a physical disk.
                using (WmiHelper helper = new WmiHelper("root\\Microsoft\\Windows\\Storage", "MSFT_PhysicalDisk", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            string serNum = ExtractString(obj, "SerialNumber");
                            // Both sides have been trimmed by ExtractString, and the first
                            // matching disk wins.
                            if (string.Equals(serNum, serial))
                            {
                                mediaType = ExtractInt32(obj, "MediaType");
                                spindleSpeed = ExtractString(obj, "SpindleSpeed");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning(nameof(GetDiskDriveType) + ": Exception occurred during WMI Microsoft\\Windows\\Storage\\MSFT_PhysicalDisk processing: " + ex.Message);
                log?.Trace(nameof(GetDiskDriveType) + ": Stack Trace: " + ex.StackTrace);
            }

            switch (mediaType)
            {
                case 5:
                    return "SCM";
                case 4:
                    return "SSD";
                case 3:
                    // A parsable spindle speed replaces the HDD label, e.g. "5400" returns "5400".
                    if (int.TryParse(spindleSpeed, out int rpm))
                    {
                        return rpm.ToString();
                    }
                    else
                    {
                        return "HDD";
                    }
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Converts a decimal byte-count string to whole gibibytes, truncating, e.g. "1073741824"
        /// gives 1 and "2147483647" also gives 1. ulong.Parse throws on empty, non-numeric or
        /// negative text, and this method does not catch, so the caller's handler sees the
        /// exception. Results above Int32.MaxValue become 0.
        /// </summary>
        int GetSizeInGB(string rawSize)
        {
            ulong size = ulong.Parse(rawSize);
            size /= gibibyteDivisor;
            int sizeGB = 0;
            if (size <= Int32.MaxValue)
            {
                // Safe guard against out of range values
                sizeGB = Convert.ToInt32(size);
            }
            return sizeGB;
        }

        /// <summary>
        /// Finds the Win32_UserAccount that matches domain and name case-insensitively. The result
        /// echoes the caller's strings rather than WMI's casing, and it stays at its defaults, with
        /// no SID, when nothing matches.
        /// </summary>
        public WMIUserAccount GetUserAccount(string p_domain, string p_userName)
        {
            //Retrieve WMI user account information
            WMIUserAccount userAccountInfo = new WMIUserAccount();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_UserAccount", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            string domain = ExtractString(obj, "Domain");
                            string name = ExtractString(obj, "Name");
                            // Ordinal comparison that ignores case, so e.g. a domain given in
                            // lower case still matches one WMI reports in upper case.
                            if (string.Compare(domain, p_domain, StringComparison.OrdinalIgnoreCase) == 0 &&
                                string.Compare(name, p_userName, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                userAccountInfo.Domain = p_domain;
                                userAccountInfo.UserName = p_userName;
                                userAccountInfo.SID = ExtractString(obj, "SID");
                                // ExtractBool gives false for a missing or unparsable
                                // LocalAccount, so an unreadable value reads as not local.
                                userAccountInfo.IsLocalAccount = ExtractBool(obj, "LocalAccount");
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetUserAccount: Exception occurred during WMI Win32_UserAccount processing: " + ex.Message);
                log?.Trace("GetUserAccount: Stack Trace: " + ex.StackTrace);
            }

            return userAccountInfo;
        }

        /// <summary>
        /// Reads Model and PCSystemType from the first Win32_ComputerSystem instance and marks the
        /// result Initialized, which IsAvailable relies on.
        /// </summary>
        public WMIComputerSystem GetComputerSystemInfo()
        {
            //Retrieve WMI computer system information
            WMIComputerSystem compSystemInfo = new WMIComputerSystem();
            // Stays 0 on an empty collection or a failed query, and the switch maps that to
            // Unspecified.
            int pcSystemType = 0;

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_ComputerSystem", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            compSystemInfo.Model = ExtractString(obj, "Model");
                            pcSystemType = ExtractInt32(obj, "PCSystemType");
                            // Set only after both properties were read, so it signals that at
                            // least one instance was enumerated.
                            compSystemInfo.Initialized = true;
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetComputerSystemInfo: Exception occurred during WMI Win32_ComputerSystem processing: " + ex.Message);
                log?.Trace("GetComputerSystemInfo: Stack Trace: " + ex.StackTrace);
            }

            // mapping the value from number type to readable string type
            switch (pcSystemType)
            {
                case 1:
                    compSystemInfo.PCSystemType = "Desktop";
                    break;
                case 2:
                    compSystemInfo.PCSystemType = "Laptop";
                    break;
                case 3:
                    compSystemInfo.PCSystemType = "Workstation";
                    break;
                case 6:
                    compSystemInfo.PCSystemType = "Appliance PC";
                    break;
                // Values 4, 5 and 7 are all reported as Server; 0 and any value not listed fall to
                // Unspecified.
                case 4:
                case 5:
                case 7:
                    compSystemInfo.PCSystemType = "Server";
                    break;
                default:
                    compSystemInfo.PCSystemType = "Unspecified";
                    break;
            }
            return compSystemInfo;
        }

        /// <summary>
        /// Lists adapters whose NetEnabled parses as true and whose NetConnectionID has
        /// non-whitespace text; disabled or unnamed adapters, and ones with a null NetEnabled, are
        /// left out.
        /// </summary>
        public List<WMINetworkAdapter> GetNetworkAdapters()
        {
            //Retrieve WMI information pertaining to NICs
            List<WMINetworkAdapter> networkAdapterInfo = new List<WMINetworkAdapter>();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_NetworkAdapter", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {

                            // Boolean.TryParse accepts True or False in any case; any other text
                            // counts as false here.
                            if (ExtractBool(obj, "NetEnabled") == true)
                            {
                                string netConnName = ExtractString(obj, "NetConnectionID");
                                if (string.IsNullOrWhiteSpace(netConnName) == false)
                                {
                                    WMINetworkAdapter adapter = new WMINetworkAdapter()
                                    {
                                        Name = ExtractString(obj, "Name"),
                                        NetConnectionId = netConnName
                                    };
                                    networkAdapterInfo.Add(adapter);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetNetworkAdapters: Exception occurred during WMI Win32_NetworkAdapter processing: " + ex.Message);
                log?.Trace("GetNetworkAdapters: Stack Trace: " + ex.StackTrace);
            }

            return networkAdapterInfo;
        }

        /// <summary>
        /// Copies a fixed set of Win32_Battery properties from the first instance only; on a
        /// machine with no battery instance the object keeps its defaults.
        /// </summary>
        public WMIBattery GetBatteryInfo()
        {
            //Retrieve WMI battery information
            WMIBattery batteryInfo = new WMIBattery();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_Battery", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            batteryInfo.Availability = ExtractInt32(obj, "Availability");
                            batteryInfo.BatteryStatus = ExtractInt32(obj, "BatteryStatus");
                            batteryInfo.Caption = ExtractString(obj, "Caption");
                            batteryInfo.Chemistry = ExtractInt32(obj, "Chemistry");
                            batteryInfo.Description = ExtractString(obj, "Description");
                            batteryInfo.DesignVoltage = ExtractString(obj, "DesignVoltage");
                            batteryInfo.DeviceID = ExtractString(obj, "DeviceID");
                            batteryInfo.EstimatedChargeRemaining = ExtractInt32(obj, "EstimatedChargeRemaining");
                            batteryInfo.EstimatedRunTime = ExtractInt32(obj, "EstimatedRunTime");
                            batteryInfo.Name = ExtractString(obj, "Name");
                            batteryInfo.Status = ExtractString(obj, "Status");
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetBatteryInfo: Exception occurred during WMI Win32_Battery processing: " + ex.Message);
                log?.Trace("GetBatteryInfo: Stack Trace: " + ex.StackTrace);
            }

            return batteryInfo;
        }

        /// <summary>
        /// Copies Win32_BIOS properties from the first instance; ReleaseDate is kept as the raw
        /// string WMI returns and is not parsed into a date.
        /// </summary>
        public WMIBios GetBiosInfo()
        {
            //Retrieve WMI bios information
            WMIBios biosInfo = new WMIBios();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_BIOS", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            biosInfo.Manufacturer = ExtractString(obj, "Manufacturer");
                            biosInfo.ReleaseDate = ExtractString(obj, "ReleaseDate");
                            biosInfo.SerialNumber = ExtractString(obj, "SerialNumber");
                            biosInfo.SMBIOSBIOSVersion = ExtractString(obj, "SMBIOSBIOSVersion");
                            biosInfo.SMBIOSMajorVersion = ExtractInt32(obj, "SMBIOSMajorVersion");
                            biosInfo.SMBIOSMinorVersion = ExtractInt32(obj, "SMBIOSMinorVersion");
                            biosInfo.SystemBiosMajorVersion = ExtractInt32(obj, "SystemBiosMajorVersion");
                            biosInfo.SystemBiosMinorVersion = ExtractInt32(obj, "SystemBiosMinorVersion");
                            biosInfo.Version = ExtractString(obj, "Version");
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Warning("GetBiosInfo: Exception occurred during WMI Win32_BIOS processing: " + ex.Message);
                log?.Trace("GetBiosInfo: Stack Trace: " + ex.StackTrace);
            }

            return biosInfo;
        }

        #endregion

        #region Internal Helper functions

        /// <summary>
        /// Converts a property to trimmed text; null or empty values become string.Empty, so
        /// callers can compare or test the result without null checks.
        /// </summary>
        private static string ExtractString(ManagementBaseObject p_obj, string p_key)
        {
            //Optionally return Empty "" if the string isn't there.
            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                return val.Trim();

            return string.Empty;
        }

        /// <summary>
        /// Returns true only for text Boolean.TryParse accepts as true, e.g. " True " after
        /// trimming; null, empty, "1" or other text give false because TryParse leaves result false
        /// on failure.
        /// </summary>
        private static bool ExtractBool(ManagementBaseObject p_obj, string p_key)
        {
            //Default to false.
            bool result = false;

            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                Boolean.TryParse(val.Trim(), out result);

            //Return what we determined above, if one could be determined.
            return result;
        }

        /// <summary>
        /// Parses the property's text as Int32; on failure TryParse sets result to 0, so
        /// out-of-range text such as "3000000000" and non-numeric text both read as 0, the same as
        /// a real 0.
        /// </summary>
        private static int ExtractInt32(ManagementBaseObject p_obj, string p_key)
        {
            //Default to zero
            int result = 0;

            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                Int32.TryParse(val.Trim(), out result);

            return result;
        }

        /// <summary>
        /// Same pattern for UInt16, where "70000" or "-1" also read as 0.
        /// </summary>
        private static ushort ExtractUInt16(ManagementBaseObject p_obj, string p_key)
        {
            //Default to zero
            ushort result = 0;

            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                UInt16.TryParse(val.Trim(), out result);

            return result;
        }

        /// <summary>
        /// Same pattern for UInt32, with failures reading as 0.
        /// </summary>
        private static uint ExtractUInt32(ManagementBaseObject p_obj, string p_key)
        {
            //Default to zero
            uint result = 0;

            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                UInt32.TryParse(val.Trim(), out result);

            return result;
        }

        /// <summary>
        /// Same pattern for UInt64; callers treat 0 as missing, e.g. falling back from
        /// MaxCapacityEx to MaxCapacity.
        /// </summary>
        private static ulong ExtractUInt64(ManagementBaseObject p_obj, string p_key)
        {
            //Default to zero
            ulong result = 0;

            string val = p_obj[p_key]?.ToString();
            if (string.IsNullOrEmpty(val) == false)
                UInt64.TryParse(val.Trim(), out result);

            return result;
        }

        #endregion

        #region Memory Queries
        /// <summary>
        /// Returns one entry for each Win32_PhysicalMemoryArray whose Location and Use are both 3,
        /// with MaxCapacity in megabytes. It logs through the log parameter, which shadows the
        /// class's own logger, so passing null turns logging off for this call.
        /// </summary>
        public List<WMIMemorySupport> GetMemorySupportInfo(ILog log)
        {
            List<WMIMemorySupport> memorySupportInfoList = new List<WMIMemorySupport>();
            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_PhysicalMemoryArray", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject memoryArray in helper.Collection)
                        {
                            WMIMemorySupport memorySupport = new WMIMemorySupport();

                            UInt16 location = ExtractUInt16(memoryArray, "Location");
                            UInt16 use = ExtractUInt16(memoryArray, "Use");
                            if(location == 3 && use == 3) //Type: System Memory - Slots located on the system board.
                            {
                                string tag = ExtractString(memoryArray, "Tag");
                                UInt16 memoryDevices = ExtractUInt16(memoryArray, "MemoryDevices");
                                UInt16 memError = ExtractUInt16(memoryArray, "MemoryErrorCorrection");
                                ulong memoryInKilobytes = ExtractUInt64(memoryArray, "MaxCapacityEx");
                                // ulong is never negative, so this is a zero test: a MaxCapacityEx
                                // of 0, whether missing or unparsable, falls back to MaxCapacity.
                                if(memoryInKilobytes <= 0)
                                {
                                    memoryInKilobytes = ExtractUInt64(memoryArray, "MaxCapacity");
                                }
                                // Integer division from kilobytes, e.g. 67,108,864 KB gives 65,536
                                // MB.
                                memorySupport.MaxCapacity = memoryInKilobytes / 1024; //convert from kilobytes to megabytes
                                memorySupport.MemoryDevices = memoryDevices;
                                memorySupport.MemoryErrorCorrection = memError;
                                memorySupport.Tag = tag;

                                memorySupportInfoList.Add(memorySupport);

                                // Logs once for each qualifying array, through the log parameter
                                // rather than the class logger.
                                log?.Info("Adding memory info to list for tag :: " + tag);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error("GetMemorySupportInfo: Exception occurred during WMI Win32_PhysicalMemory processing: " + ex.Message);
                log?.Trace("GetMemorySupportInfo: Stack Trace: " + ex.StackTrace);
            }

            return memorySupportInfoList;
        }

        /// <summary>
        /// Works in two passes: Win32_PhysicalMemoryLocation associations whose GroupComponent
        /// references the given array tag supply module tags, then each Win32_PhysicalMemory
        /// instance carrying one of those tags becomes a result. A null or whitespace tag returns
        /// an empty list before any query; an error after the first pass returns the modules added
        /// so far.
        /// </summary>
        public List<WMIMemoryModule> GetMemoryModules(string tag, ILog log)
        {
            List<WMIMemoryModule> memoryModules = new List<WMIMemoryModule>();
            List<string> memoryTags = new List<string>();

            if (string.IsNullOrWhiteSpace(tag))
            {
                return memoryModules;
            }

            try
            {
                // Matches =" followed by the tag and a closing quote, allowing spaces after the
                // equals sign, ignoring case.
                Regex tagRegex = new Regex("= *\"" + tag + "\"", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                // Greedy capture of everything between the first =" and the last quote of
                // PartComponent, which is taken as the module tag.
                Regex CompositeRegEx = new Regex("= *\"(.*)\"", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_PhysicalMemoryLocation", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject memoryLocation in helper.Collection)
                        {
                            string vendorCentric = ExtractString(memoryLocation, "GroupComponent");
                            string actualComponent = ExtractString(memoryLocation, "PartComponent");

                            Match match = tagRegex.Match(vendorCentric);
                            if (match.Success)
                            {
                                Match tagMatch = CompositeRegEx.Match(actualComponent);
                                if (tagMatch.Groups.Count > 1)
                                {
                                    memoryTags.Add(tagMatch.Groups[1].ToString().Trim());
                                }
                            }
                        }
                    }
                }

                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_PhysicalMemory", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject memoryModuleObject in helper.Collection)
                        {
                            string moduleTag = ExtractString(memoryModuleObject, "Tag");
                            // Case-insensitive comparison of each module's tag against the
                            // collected tags; modules belonging to other arrays are skipped.
                            if (memoryTags.Any(t => string.Equals(t, moduleTag, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                ulong capacityBytes = ExtractUInt64(memoryModuleObject, "Capacity");
                                uint speed = ExtractUInt32(memoryModuleObject, "Speed");
                                ushort formFactor = ExtractUInt16(memoryModuleObject, "FormFactor");
                                ushort memoryType = ExtractUInt16(memoryModuleObject, "MemoryType");
                                // A MemoryType of 0, including a missing value, falls back to
                                // SMBIOSMemoryType.
                                if (memoryType == 0)
                                {
                                    memoryType = ExtractUInt16(memoryModuleObject, "SMBIOSMemoryType");
                                }

                                // Capacity is truncated to whole gibibytes, e.g. 8,589,934,592
                                // bytes gives 8, while a module under one gibibyte gives 0.
                                WMIMemoryModule memoryModule = new WMIMemoryModule()
                                {
                                    Capacity = capacityBytes / gibibyteDivisor, //convert from bytes to gigabytes
                                    DeviceLocator = ExtractString(memoryModuleObject, "DeviceLocator"),
                                    FormFactor = formFactor,
                                    MemoryType = memoryType,
                                    Manufacturer = ExtractString(memoryModuleObject, "Manufacturer"),
                                    Model = ExtractString(memoryModuleObject, "Model"),
                                    PartNumber = ExtractString(memoryModuleObject, "PartNumber"),
                                    SerialNumber = ExtractString(memoryModuleObject, "SerialNumber"),
                                    Speed = speed,
                                    Tag = moduleTag
                                };
                                memoryModules.Add(memoryModule);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error("GetMemoryModules: Exception occurred during WMI Win32_PhysicalMemory processing: " + ex.Message);
                log?.Trace("GetMemoryModules: Stack Trace: " + ex.StackTrace);
            }

            return memoryModules;
        }

        #endregion

        #region Operating System

        /// <summary>
        /// Sets LastBootUpTime from Win32_OperatingSystem through WmiHelper.GetDateTime; the loop
        /// has no break, so with several instances the last one's value is kept.
        /// </summary>
        public WMIOperatingSystem GetOperatingSystem()
        {
            //Retrieve WMI Operating System information
            WMIOperatingSystem operatingSystemInfo = new WMIOperatingSystem();

            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_OperatingSystem", "."))
                {
                    if (helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            operatingSystemInfo.LastBootUpTime = WmiHelper.GetDateTime(obj, "LastBootUpTime");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error(nameof(GetOperatingSystem) + ": Exception occurred during WMI Operating System processing: " + ex.Message);
                log?.Trace(nameof(GetOperatingSystem) + ": Stack Trace: " + ex.StackTrace);
            }

            return operatingSystemInfo;
        }

        #endregion

        #region Logon Session
        /// <summary>
        /// Retrieve Logon Session Information
        /// </summary>
        public WMILogonSession GetLogonSession()
        {      
            // Default returned when no session qualifies or the query fails.
            WMILogonSession logonSessionInfo = new WMILogonSession();
            List<WMILogonSession> logonSessionInformation = new List<WMILogonSession>();
            try
            {
                using (WmiHelper helper = new WmiHelper("root\\cimv2", "Win32_LogonSession", "."))
                {
                    if( helper != null && helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            // Every session is collected first; the choice is made after the
                            // catch, so sessions read before a failure are still considered.
                            logonSessionInformation.Add(new WMILogonSession
                            {
                                StartTime = WmiHelper.GetDateTime(obj, "StartTime"),
                                LogonType = WmiHelper.GetUInt32(obj, "LogonType")
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error($"{nameof(GetLogonSession)}: Exception occurred during WMI Logon Session rocessing: {ex.Message}");
                log?.Trace($"{nameof(GetLogonSession)}: Stack Trace: {ex.StackTrace}");
            }
            if (logonSessionInformation.Any())
            {
                // Drops sessions whose LogonType is 0 or 5, then picks the one with the latest
                // StartTime; if none remain, FirstOrDefault yields null and the default object is
                // returned.
                logonSessionInfo = logonSessionInformation.Where(item => item.LogonType != 0 && item.LogonType != 5)
                    .OrderByDescending(item => item.StartTime).FirstOrDefault() ?? logonSessionInfo;
            }
            return logonSessionInfo;
        }
        #endregion
        #region WMI Monitor
        /// <summary>
        /// Fetches the Monitor information from WMI.
        /// </summary>
        ///<returns>Monitor information from WMI</returns>
        public List<WMIMonitor> GetMonitorInfo()
        {
            var monitors = new List<WMIMonitor>();
            try
            {
                // Queries WMIMonitorID in root\wmi; only instances whose Active property parses as
                // true become results.
                using (var helper = new WmiHelper("root\\wmi", "WMIMonitorID", "."))
                {
                    if (helper != null && helper.Collection != null)
                    {
                        foreach (ManagementBaseObject obj in helper.Collection)
                        {
                            // Keeps the text before the first underscore; a name without one is
                            // kept whole.
                            string instanceName = ExtractString(obj, "InstanceName").Split('_')[0];
                            // Each ushort element is split into bytes with BitConverter and
                            // decoded as UTF-16, then NUL characters are trimmed from both ends;
                            // on a little-endian machine the element 0x0041 becomes bytes 41 00
                            // and decodes to A. A null property makes the cast yield null and
                            // SelectMany throw, which ends the loop.
                            string manufacturer = System.Text.Encoding.Unicode.GetString(((ushort[])obj["ManufacturerName"]).SelectMany(BitConverter.GetBytes).ToArray()).Trim('\0');
                            string productCode = System.Text.Encoding.Unicode.GetString(((ushort[])obj["ProductCodeID"]).SelectMany(BitConverter.GetBytes).ToArray()).Trim('\0');
                            string serialNumber = System.Text.Encoding.Unicode.GetString(((ushort[])obj["SerialNumberID"]).SelectMany(BitConverter.GetBytes).ToArray()).Trim('\0');
                            // Convert.ToString turns a null year or week into an empty string
                            // rather than throwing.
                            string year = Convert.ToString(obj["YearOfManufacture"]);
                            string week = Convert.ToString(obj["WeekOfManufacture"]);
                            // UserFriendlyName is checked for null before the cast; the fallback
                            // passes that null to Convert.ToString, which gives an empty string.
                            string friendlyName = obj["UserFriendlyName"] != null ? System.Text.Encoding.Unicode.GetString(((ushort[])obj["UserFriendlyName"]).SelectMany(BitConverter.GetBytes).ToArray()).Trim('\0') : Convert.ToString(obj["UserFriendlyName"]);
                            // All fields are decoded before this test, so an inactive monitor with
                            // an undecodable field still ends the loop through the catch.
                            if (ExtractBool(obj, "Active") == true)
                            {
                                var monitor = new WMIMonitor
                                {
                                    InstanceName = instanceName,
                                    ManufacturerName = manufacturer,
                                    YearOfManufacture = year,
                                    WeekOfManufacture = week,
                                    ProductCodeID = productCode,
                                    SerialNumberID = serialNumber,
                                    UserFriendlyName = friendlyName
                                };
                                // Fields are joined without separators before hashing, so the
                                // MonitorId changes whenever any of them changes.
                                string monitorIdPreHash = manufacturer + year + productCode + serialNumber + week + friendlyName;
                                monitor.MonitorId = HashUtility.SHA256_Hash(monitorIdPreHash);
                                monitors.Add(monitor);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log?.Error($"{nameof(GetMonitorInfo)}: Exception occurred while retrieving Monitor Info using WMI: {ex.Message}");
                log?.Trace($"{nameof(GetMonitorInfo)}: Stack Trace: {ex.StackTrace}");
            }
            return monitors;
        }
        #endregion
    }
}
