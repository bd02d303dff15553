// Stand-in for the agent host framework's registry access (Torritix.Client.Framework.Common): one registry
// for the whole process, in memory, that every RegistryWrapper and RegistryHelper reads and writes.
using System;
using System.Collections.Concurrent;
using System.Text.Json;

namespace Torritix.Client.Framework.Common
{
    /// <summary>
    /// Reads and writes registry values.
    /// </summary>
    public interface IRegistryWrapper
    {
        void SetRegKeyInt(string regKeyName, string valueName, int value);
        void SetRegKeyString(string regKeyName, string valueName, string value);
        void SetRegKeyBoolean(string regKeyName, string valueName, bool value);
        void SetRegKeyBinary(string regKeyName, string valueName, object value);
        int GetRegKeyInt(string regKeyName, string valueName, int defaultValue);
        string GetRegKeyString(string regKeyName, string valueName, string defaultValue);
        bool GetRegKeyBoolean(string regKeyName, string valueName, bool defaultValue);
        object GetRegKeyBinary(string regKeyName, string valueName, Type objType);
    }

    /// <summary>
    /// Registry values stored in the process-wide registry; binary values are the object's JSON bytes.
    /// </summary>
    public class RegistryWrapper : IRegistryWrapper
    {
        internal static readonly ConcurrentDictionary<string, object> Values = new ConcurrentDictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal static string Key(string regKeyName, string valueName) => regKeyName.TrimEnd('\\') + "\\" + valueName;

        public void SetRegKeyInt(string regKeyName, string valueName, int value) => Values[Key(regKeyName, valueName)] = value;

        public void SetRegKeyString(string regKeyName, string valueName, string value) => Values[Key(regKeyName, valueName)] = value;

        public void SetRegKeyBoolean(string regKeyName, string valueName, bool value) => Values[Key(regKeyName, valueName)] = value ? 1 : 0;

        public void SetRegKeyBinary(string regKeyName, string valueName, object value) =>
            Values[Key(regKeyName, valueName)] = JsonSerializer.SerializeToUtf8Bytes(value, value.GetType());

        public int GetRegKeyInt(string regKeyName, string valueName, int defaultValue) =>
            Values.TryGetValue(Key(regKeyName, valueName), out var value) && value is int number ? number : defaultValue;

        public string GetRegKeyString(string regKeyName, string valueName, string defaultValue) =>
            Values.TryGetValue(Key(regKeyName, valueName), out var value) && value is string text ? text : defaultValue;

        public bool GetRegKeyBoolean(string regKeyName, string valueName, bool defaultValue) =>
            Values.TryGetValue(Key(regKeyName, valueName), out var value) && value is int number ? number != 0 : defaultValue;

        public object GetRegKeyBinary(string regKeyName, string valueName, Type objType) =>
            Values.TryGetValue(Key(regKeyName, valueName), out var value) && value is byte[] bytes ? JsonSerializer.Deserialize(bytes, objType) : null;
    }

    /// <summary>
    /// Static reads of the same registry.
    /// </summary>
    public static class RegistryHelper
    {
        public static string GetRegKeyString(string regKeyName, string valueName, string defaultValue) =>
            new RegistryWrapper().GetRegKeyString(regKeyName, valueName, defaultValue);
    }
}
