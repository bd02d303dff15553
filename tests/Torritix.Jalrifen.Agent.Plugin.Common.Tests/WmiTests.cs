/*
 * Checks the WMI wrapper, the Discover helpers and SystemInfo against JSON repositories chosen
 * through WmiRepository.Use. The class belongs to the WmiRepository collection, so it never runs
 * in parallel with other tests in that collection while the process-wide repository path is in
 * use. xUnit builds a new instance for every test, and the constructor selects the full repository
 * each time, so a test that switches files cannot affect the next one. The log text is kept so
 * that failures reported through the log can be asserted.
 */
using System;
using System.IO;
using System.Linq;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.DCF6Interim;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    [Collection(WmiRepository.Name)]
    public class WmiTests
    {
        private readonly StringWriter _logText = new StringWriter();
        private readonly WMI _wmi;

        public WmiTests()
        {
            // Selected before the WMI object is built, on every test.
            WmiRepository.Use("wmi-repository.json");
            var log = new TextLog(_logText);
            _wmi = new WMI(() => log);
        }

        [Fact]
        public void Constructor_RefusesAMissingLog()
        {
            // A null log factory throws ArgumentNullException. A factory that returns null throws
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => new WMI(null));
            Assert.Throws<ArgumentException>(() => new WMI(() => null));
        }

        [Fact]
        public void ComputerSystem_IsAvailableAndMapped()
        {
            Assert.True(_wmi.IsAvailable());
            var system = _wmi.GetComputerSystemInfo();
            Assert.Equal("Latitude 9000", system.Model);
            Assert.Equal("Laptop", system.PCSystemType);
        }

        [Fact]
        public void Processors_AreTheCentralOnes()
        {
            var cpu = _wmi.GetProcessorInfo();
            Assert.Equal("Example CPU 9", cpu.CPUModel);
            Assert.Equal(3200, cpu.CPUMHz);
            Assert.Equal(16384, cpu.CPUL3CacheSizeKB);
            Assert.Equal(16, cpu.LogicalProcessors);

            // Additional CPUs are returned in the order of their DeviceId values.
            Assert.Equal(new[] { "CPU0", "CPU2" }, _wmi.GetAdditionalCPUs().Select(c => c.DeviceId));
        }

        [Fact]
        public void RootDisk_SizeAndType()
        {
            // The size is a whole number of gigabytes.
            Assert.Equal(476, _wmi.GetRootLogicalDiskInfo().SystemDrive_StorageSizeGB);
            Assert.Equal("SSD", _wmi.GetRootPhysicalDiskInfo().SystemDrive_StorageType);
        }

        [Fact]
        public void DriveRelationships_LinkDiskPartitionAndLogicalDisk()
        {
            var relationship = Assert.Single(_wmi.GetPhysicalDiskLogicalDriveRelationship());

            Assert.Equal("C:", relationship.DriveLetter);
            Assert.Equal(0, relationship.DiskIndex);
            Assert.Equal("\\\\.\\PHYSICALDRIVE0", relationship.PhysicalDiskID);
            Assert.Equal("SSD", relationship.PhysicalDiskType);
            Assert.Equal(476, relationship.PhysicalDiskSize);
            Assert.Equal("Disk #0, Partition #1", relationship.LogicalDiskID);
            // UniqueID is the SHA-256 hash of the disk serial, not the serial itself.
            Assert.Equal(HashUtility.SHA256_Hash("SN-DISK-0"), relationship.UniqueID);
            var mounted = Assert.Single(relationship.MountedFolders);
            Assert.Equal("Data", mounted.Label);
            Assert.Equal(100, mounted.Capacity);
        }

        [Fact]
        public void UserAccount_IsFoundCaseInsensitively()
        {
            // Domain and name are matched case-insensitively. An unknown account gives an object
            // with an empty SID rather than null.
            var account = _wmi.GetUserAccount("corp", "JDOE");
            Assert.Equal("S-1-5-21-2-1104", account.SID);
            Assert.False(account.IsLocalAccount);
            Assert.True(_wmi.GetUserAccount("host", "administrator").IsLocalAccount);
            Assert.Equal(string.Empty, _wmi.GetUserAccount("corp", "nobody").SID);
        }

        [Fact]
        public void FirmwareAdaptersBatteryAndBios()
        {
            Assert.Equal("16.1.25.2124", _wmi.GetManagementEngineSystemInfo().FirmwareVersion);

            var adapter = Assert.Single(_wmi.GetNetworkAdapters());
            Assert.Equal("Ethernet", adapter.NetConnectionId);

            var battery = _wmi.GetBatteryInfo();
            Assert.Equal(87, battery.EstimatedChargeRemaining);
            Assert.Equal("12946", battery.DesignVoltage);

            var bios = _wmi.GetBiosInfo();
            Assert.Equal("7XYZ123", bios.SerialNumber);
            Assert.Equal(21, bios.SystemBiosMinorVersion);
            // The expected string is the manufacturer and version separated by a space, then a
            // comma and the release date.
            Assert.Equal("Torritix Inc. 1.21.0, 3/15/2024", bios.GetSystemInfoStyleVersion());
        }

        [Fact]
        public void Memory_SupportAndModulesByTag()
        {
            // A null argument is accepted.
            var support = Assert.Single(_wmi.GetMemorySupportInfo(null));
            Assert.Equal("Physical Memory Array 0", support.Tag);
            Assert.Equal(65536UL, support.MaxCapacity);

            // Modules are selected by the support entry's tag. A whitespace tag yields an empty
            // list, not an exception.
            var module = Assert.Single(_wmi.GetMemoryModules(support.Tag, null));
            Assert.Equal("DIMM A", module.DeviceLocator);
            Assert.Equal(16UL, module.Capacity);
            Assert.Equal((ushort)26, module.MemoryType);
            Assert.Empty(_wmi.GetMemoryModules(" ", null));
        }

        [Fact]
        public void BootTimeAndLatestInteractiveLogon()
        {
            var utc = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc);
            // Boot time is compared in local time, converted from the UTC instant.
            Assert.Equal(utc.ToLocalTime(), _wmi.GetOperatingSystem().LastBootUpTime);

            var session = _wmi.GetLogonSession();
            Assert.Equal(10u, session.LogonType);
            Assert.Equal(new DateTime(2026, 12, 5, 9, 0, 0, DateTimeKind.Utc).ToLocalTime(), session.StartTime);
        }

        [Fact]
        public void Monitors_AreDecodedAndActiveOnly()
        {
            var monitor = Assert.Single(_wmi.GetMonitorInfo());
            Assert.Equal("DISPLAY\\DEL4321\\5&abc&0&UID4352", monitor.InstanceName);
            Assert.Equal("DEL", monitor.ManufacturerName);
            Assert.Equal("DELL U2720Q", monitor.UserFriendlyName);
            Assert.Equal("2021", monitor.YearOfManufacture);
            // The id hashes several decoded fields joined in a fixed order, so changing that order
            // changes every monitor id.
            Assert.Equal(HashUtility.SHA256_Hash("DEL" + "2021" + "4321" + "MON-1" + "12" + "DELL U2720Q"), monitor.MonitorId);
        }

        [Fact]
        public void Discover_ComputerSystemOperatingSystemAndBios()
        {
            var system = WmiCompSysInfo.Discover();
            Assert.Equal("corp.example", system.Domain);
            Assert.Equal("17179869184", system.TotalPhysicalMemory);

            var os = WmiOpSysInfo.Discover();
            Assert.Equal("Microsoft Windows 11 Pro", os.Name);
            Assert.Equal("64-bit", os.Architecture);
            Assert.Equal(new DateTime(2025, 1, 2, 3, 4, 5, DateTimeKind.Utc).ToLocalTime(), os.InstallDate);

            var bios = WmiBiosInfo.Discover();
            Assert.Equal("1.21.0", bios.Version);
            // Discover returns the serial untrimmed, with its spaces, while GetBiosInfo and
            // GetServiceTag return it trimmed.
            Assert.Equal(" 7XYZ123 ", bios.SerialNumber);
        }

        [Fact]
        public void ServiceTag_IsTheBiosSerialNumber()
        {
            Assert.Equal("7XYZ123", SystemInfo.GetServiceTag(null));
            // SystemInfo accepts a factory that returns null. The hashed host name is the SHA-256
            // of Environment.MachineName.
            Assert.Equal(HashUtility.SHA256_Hash(Environment.MachineName), new SystemInfo(() => null).GetHashedLocalHostName());
        }

        [Fact]
        public void BareMachine_GivesEmptyAnswers()
        {
            // The repository is switched mid-test. The WMI object built in the constructor reads
            // the new file for the rest of this test.
            WmiRepository.Use("wmi-repository-bare.json");

            Assert.Equal(string.Empty, SystemInfo.GetServiceTag(null));
            Assert.False(_wmi.IsAvailable());
            // With no computer system entry, Discover returns null.
            Assert.Null(WmiCompSysInfo.Discover());
            // No Intel ME namespace here: WMI fails, the query logs it and gives an empty version.
            Assert.Equal(string.Empty, _wmi.GetManagementEngineSystemInfo().FirmwareVersion);
            Assert.Contains("Intel_ME", _logText.ToString());
        }
    }
}
