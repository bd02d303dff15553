/*
 * Groups per-plugin identity constants into nested static classes. Each class has a braced GUID Id
 * with its parsed Guid, a display Name, a short LogId, an ApiVersion and, usually, cache directory
 * and file names. Most ApiVersion members read the ApiVersion of whatever a policy management
 * type's GetInstance(null) returns, each time they are accessed, while DeviceManager and
 * SaAutoConfig use a fixed 1.0. Const values are copied into referencing assemblies at compile
 * time, so changing one means rebuilding those callers. The static readonly Guid fields are parsed
 * when each nested class's static fields are first initialized.
 */
using System;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Analytics;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.ConnectedDevices;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.CrashDumpAnalysis;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.EventLog;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.ExceptionReporting;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Inventory;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.Performance;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyFilter;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyManager;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo;

namespace Torritix.Jalrifen.Agent.Plugin.Common
{
    /// <summary>
    /// This class contains plugin constants and header fields for cache.
    /// </summary>
    public static class PluginLookup
    {
        /// <summary>
        /// The same member names recur in every nested class, so switching plugins means changing
        /// only the class qualifier, for example PluginLookup.Inventory.Id in place of
        /// PluginLookup.Analytics.Id.
        /// </summary>
        public static class Analytics
        {
            public const string Id = "{33F004E3-CCA8-4D94-AC56-D3E7C988AE0B}";
            public const string Name = "Analytics Plugin";
            public const string LogId = "ANALYTIC";
            /// <summary>
            /// Expression-bodied, so each read calls GetInstance(null) and formats ApiVersion anew;
            /// nothing is cached here.
            /// </summary>
            public static string ApiVersion => AnalyticsPolicyManagement.GetInstance(null).ApiVersion.ToString();
            /// <summary>
            /// Parsed from Id during static initialization. A malformed Id would surface as a
            /// TypeInitializationException when the class's static fields are first touched.
            /// </summary>
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                /// <summary>
                /// In every Constants class, the file name is the directory name plus .cache, as
                /// with Analytics and Analytics.cache.
                /// </summary>
                public const string CacheDirectoryName = "Analytics";
                public const string CacheFileName = "Analytics.cache";
            }
        }

        public static class ConnectedDevices
        {
            public const string Id = "{C585C5EF-D49E-4D38-9047-2D6A020B20BC}";
            public const string Name = "ConnectedDevices Agent Plugin";
            public const string LogId = "CONDEV";
            /// <summary>
            /// Resolved through ConnectedDevicesPolicyManagement. If GetInstance(null) returned
            /// null, reading this property would throw a NullReferenceException.
            /// </summary>
            public static string ApiVersion => ConnectedDevicesPolicyManagement.GetInstance(null).ApiVersion.ToString();
            /// <summary>
            /// Inside each nested class, the name Guid is both this field and the System.Guid type.
            /// C# allows this when a member's name matches its type's name, so new Guid(Id) still
            /// constructs a Guid.
            /// </summary>
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "ConnectedDevices";
                public const string CacheFileName = "ConnectedDevices.cache";
            }
        }

        public static class CrashDumpAnalysis
        {
            public const string Id = "{5BAA2148-66DD-4460-BFA3-E6EA38BED598}";
            public const string Name = "Crash Dump Analysis Plugin";
            public const string LogId = "CRASHDMP";
            public static string ApiVersion => CrashDumpAnalysisPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "CrashDumpAnalysis";
                public const string CacheFileName = "CrashDumpAnalysis.cache";
            }
        }

        public static class DeviceManager
        {
            public const string Id = "{04CCC81C-8B54-4133-9312-C8B2E02CB3C2}";
            public const string Name = "Device Manager Plugin";
            public const string LogId = "DREG";
            /// <summary>
            /// Fixed at 1.0 as a const, unlike the computed versions, so reading it needs no policy
            /// management instance.
            /// </summary>
            public const string ApiVersion = "1.0";
            public static readonly Guid Guid = new Guid(Id);

            /// <summary>
            /// Holds more than cache names: configuration value names, default service paths, a day
            /// count for CSR re-signing and identity key names.
            /// </summary>
            public static class Constants
            {
                public const string CacheDirectoryName = "DeviceManager";
                public const string CacheFileName = "DeviceManager.cache";
                /// <summary>
                /// These hold only the names for the base URI, the registration and re-sign service
                /// URIs and the gateway proxy URI, not the values themselves.
                /// </summary>
                public const string BaseUrlRegName = "BaseUri";
                public const string ServiceUriRegName = "RegistrationServiceUri";
                public const string ResignCsrServiceUriRegName = "ResignCsrServiceUri";
                public const string RegistrationGatewayProxyRegName = "RegistrationGatewayProxyUri";
                /// <summary>
                /// These are relative paths starting with a slash rather than absolute URIs. The
                /// re-sign path extends the registration path with resigncsr.
                /// </summary>
                public const string DefaultServiceUri = "/endpointservice/deviceregistration/";
                public const string RegValueEntropy = "Entropy";
                public const string DefaultResignCsrServiceUri = "/endpointservice/deviceregistration/resigncsr";
                public const int ResignCsrBeforeExpireDays = 365;

                /// <summary>
                /// Key names for tenant, agent and hardware identity values. The text behind
                /// CalculatedHardwareIdKey is the shorter CalcHardwareId, so look it up through the
                /// constant rather than by the field name.
                /// </summary>
                public const string TenantIdKey = "Id";
                public const string TenantNameKey = "Name";
                public const string TenantApiKeyKey = "ApiKey";
                public const string AgentIdKey = "AgentId";
                public const string AgentVersionKey = "AgentVersion";
                public const string HardwareIdKey = "HardwareId";
                public const string CalculatedHardwareIdKey = "CalcHardwareId";

                /// <summary>
                /// Kept as a string only; unlike the plugin Ids, it has no parsed Guid beside it.
                /// </summary>
                public const string ServiceTagGuid = "{78AB02F2-C995-4374-9091-F20F35B396DB}";
            }
        }

        public static class EventLog
        {
            /// <summary>
            /// Written in lowercase, unlike most Ids. new Guid parses either case, but ordinal
            /// string equality against an uppercase spelling would fail, so compare Guid values
            /// instead.
            /// </summary>
            public const string Id = "{2d4da0c2-c664-473a-b38a-fca978e9d6ff}";
            public const string Name = "Event Log Crawler Plugin";
            public const string LogId = "EVTLOG";
            public static string ApiVersion => EventLogPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "EventLog";
                public const string CacheFileName = "EventLog.cache";
            }
        }

        public static class ExceptionReporting
        {
            /// <summary>
            /// Also lowercase, so the same advice to compare Guid values rather than strings
            /// applies.
            /// </summary>
            public const string Id = "{7e74d4ae-17b3-4580-8ff5-d89725a58362}";
            public const string Name = "ExceptionReporting Agent Plugin";
            public const string LogId = "EXCEP_REPORT";
            public static string ApiVersion => ExceptionReportingPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "ExceptionReporting";
                public const string CacheFileName = "ExceptionReporting.cache";
            }
        }

        public static class Inventory
        {
            public const string Id = "{D766AAC8-8BFD-4696-9CBD-5FB5B8354C88}";
            public const string Name = "Inventory Plugin";
            public const string LogId = "INVENTORY";
            public static string ApiVersion => InventoryPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "Inventory";
                public const string CacheFileName = "Inventory.cache";
            }
        }

        public static class Performance
        {
            public const string Id = "{CD70168F-C81B-4714-9F78-A5E8D0A59D5D}";
            public const string Name = "Performance Agent Plugin";
            public const string LogId = "CTRS";
            public static string ApiVersion => PerformancePolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "Performance";
                public const string CacheFileName = "Performance.cache";
            }
        }

        public static class PolicyManager
        {
            public const string Id = "{A2DC4D1F-FE29-417F-A8D8-3D7ADEF4B7DB}";
            public const string Name = "Policy Management Plugin";
            public const string LogId = "POLICY";
            /// <summary>
            /// Depends on PolicyManagerPolicyManagement being reachable at read time; the constants
            /// below do not.
            /// </summary>
            public static string ApiVersion => PolicyManagerPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                /// <summary>
                /// A verbatim string, so each backslash is a literal separator in the key path.
                /// </summary>
                public const string PolicyManagerRegKey = @"SOFTWARE\Torritix\Torritix Insights\PolicyMgr";

                // FD Cache Directory and Local Storage
                public const string CacheDirectoryName = "PolicyManager";
                public const string CacheFileName = "PolicyManager.cache";

                // PluginPolicyLogger
                public const string PolicyDumpDirectory = "Policy";
                public const int PolicyDumpFileLimit = 50; // Up to 50
                /// <summary>
                /// The prefix and extension are stored separately; no full file name is built in
                /// this class.
                /// </summary>
                public const string PluginPolicyFilePrefix = "Policy-";
                public const string PluginPolicyFileExtension = ".json";
            }
        }

        public static class RestManager
        {
            public const string Id = "{6D5932FF-4BB6-47E7-B486-D233E7991ABC}";
            public const string Name = "REST Manager";
            public const string LogId = "REST";
            /// <summary>
            /// Reads the REST manager's own policy management type, not the policy manager's.
            /// </summary>
            public static string ApiVersion => RestManagerPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                // FD Cache Directory and Local Storage
                public const string CacheDirectoryName = "RestManager";
                public const string CacheFileName = "RestManager.cache";
            }
        }

        public static class SystemInfo
        {
            public const string Id = "{E1BD7937-B421-43D2-B44A-2275B00BCDEF}";
            public const string Name = "System Info Plugin";
            public const string LogId = "SYSINFO";
            public static string ApiVersion => SystemInfoPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                /// <summary>
                /// The only directory whose name differs from its enclosing class: SysInfo rather
                /// than SystemInfo.
                /// </summary>
                public const string CacheDirectoryName = "SysInfo";
                public const string CacheFileName = "SysInfo.cache";
            }
        }

        /// <summary>
        /// Has no Constants class, so it defines no cache directory or file.
        /// </summary>
        public static class SaAutoConfig
        {
            public const string Id = "{C91D7A0C-F946-46E9-86AB-A4DCFB751FA9}";
            public const string Name = "Support Assist Auto Configuration Plugin";
            public const string LogId = "SAACNF";
            /// <summary>
            /// A fixed const version, like DeviceManager's.
            /// </summary>
            public const string ApiVersion = "1.0";
            public static readonly Guid Guid = new Guid(Id);
        }

        public static class SaPolicyFilter
        {
            public const string Id = "{A1A53ACA-CE89-4567-B6B2-1CA0CF3F537A}";
            public const string Name = "Policy Filter Plugin";
            public const string LogId = "PLFT";
            /// <summary>
            /// Computed from PolicyFilterPolicyManagement on every read.
            /// </summary>
            public static string ApiVersion => PolicyFilterPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "SaPolicyFilter";
                public const string CacheFileName = "SaPolicyFilter.cache";
            }
        }
        /// <summary>
        /// Follows the same member layout as the other plugins: Id, parsed Guid, Name, LogId,
        /// ApiVersion and cache constants.
        /// </summary>
        public static class EnergyData
        {
            public const string Id = "{E3E88A97-BDFA-4E00-BB4E-E52EADF9D3EC}";
            public const string Name = "Energy Data Reporting Plugin";
            public const string LogId = "ENERGY";
            public static string ApiVersion => PolicyFilterPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "EnergyData";
                public const string CacheFileName = "EnergyData.cache";
            }
        }
        public static class AgentManager
        {
            /// <summary>
            /// Each nested class needs its own Id. Nothing in this class enforces uniqueness, so a
            /// copied Id would silently give two plugins the same identity.
            /// </summary>
            public const string Id = "{EB01224B-9A7A-4589-AA68-E9EB8ACE6730}";
            public const string Name = "Agent Manager Plugin";
            public const string LogId = "AGTMGR";
            public static string ApiVersion => PolicyFilterPolicyManagement.GetInstance(null).ApiVersion.ToString();
            public static readonly Guid Guid = new Guid(Id);

            public static class Constants
            {
                public const string CacheDirectoryName = "AgentManager";
                public const string CacheFileName = "AgentManager.cache";
            }
        }
    }
}
