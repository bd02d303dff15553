/*
 * Collects eight braced GUID string constants naming device manager events for readiness,
 * registration, verification, CSR re-signing and proxy configuration changes. Only the two failure
 * events carry a note pairing them with an argument type.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torritix.Jalrifen.Agent.Plugin.Common.AgentEvents
{
    [ExcludeFromCodeCoverage]
    public static class DeviceManagerEvents
    {
        /// <summary>
        /// Being const, these values are copied into referencing assemblies at compile time, so
        /// changing one requires rebuilding every consumer.
        /// </summary>
        public const string DeviceManagerReady = "{89A33CD3-4928-4E34-A0EA-7DCF5C27F1D9}";
        public const string RegistrationIdReceived = "{43B3E373-A7CE-4BEA-82F6-4FB5DD551D61}";
        public const string RegistrationFailed = "{506CE568-8430-4F10-B9D3-3BF477607A82}"; //use with RegistrationFailedEventArgs
        public const string RegistrationSucceeded = "{3FA57730-79B2-4BDB-9A3A-F986625C2EAB}";
        public const string RegistrationVerified = "{969397D0-D012-452A-8EFC-79FCDC5F2F19}";
        public const string ResignCsrFailed = "{26079E12-D0FF-4212-9D78-A29A0460B002}"; //use with ResignCsrFailedEventArgs
        public const string ResignCsrSucceeded = "{D7D3CA09-0CB5-4F6A-A0B2-9A331256F88A}";
        public const string ProxyConfigurationUpdated = "{B6B9FC22-796F-4E99-8DC6-6BFB0E72E9E5}";
    }
}
