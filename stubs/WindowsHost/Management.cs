// Stand-in for System.Management (WMI) on machines without Windows. Instances are served from a
// repository file named by the environment variable WINDOWSHOST_WMI_REPOSITORY: a JSON object
// { "<namespace>": { "<class>": [ { "<property>": value, ... }, ... ] } }, namespaces as "root\\cimv2".
// Values come back as string, bool, long or double; arrays of integers as ushort[], of strings as string[].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace System.Management
{
    /// <summary>
    /// A WMI error.
    /// </summary>
    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message) { }
    }

    /// <summary>
    /// A WMI namespace on a computer, as "\\computer\namespace" or "namespace".
    /// </summary>
    public class ManagementScope
    {
        public ManagementScope(string path)
        {
            var match = Regex.Match(path, @"^\\\\[^\\]+\\(.+)$");
            Path = match.Success ? match.Groups[1].Value : path;
        }

        internal string Path { get; }
    }

    /// <summary>
    /// A WQL query; only "SELECT * FROM class" is understood.
    /// </summary>
    public class ObjectQuery
    {
        public ObjectQuery(string queryString)
        {
            var match = Regex.Match(queryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            // Anything but SELECT * FROM a single class name throws ManagementException here in
            // this stub, as soon as the query is built, so WHERE clauses and property lists are
            // rejected; System.Management accepts any query string in this constructor and leaves
            // checking the WQL to WMI when the query runs.
            if (!match.Success)
            {
                throw new ManagementException($"Invalid query: {queryString}");
            }
            ClassName = match.Groups[1].Value;
        }

        internal string ClassName { get; }
    }

    /// <summary>
    /// An instance of a WMI class.
    /// </summary>
    public class ManagementBaseObject
    {
        /// <summary>
        /// The searcher fills this with case-insensitive keys. In this stub, a property name that
        /// isn't present gives null through the indexer; System.Management throws
        /// ManagementException for an unknown property.
        /// </summary>
        private readonly Dictionary<string, object> _properties;

        internal ManagementBaseObject(Dictionary<string, object> properties)
        {
            _properties = properties;
        }

        /// <summary>
        /// The value of a property, null when it has none.
        /// </summary>
        public object this[string propertyName] => _properties.TryGetValue(propertyName, out var value) ? value : null;
    }

    /// <summary>
    /// The instances a query returned.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementBaseObject> _objects;

        internal ManagementObjectCollection(List<ManagementBaseObject> objects)
        {
            _objects = objects;
        }

        public int Count => _objects.Count;

        public ManagementObjectEnumerator GetEnumerator() => new ManagementObjectEnumerator(_objects);

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose()
        {
        }

        public class ManagementObjectEnumerator : IEnumerator, IDisposable
        {
            private readonly List<ManagementBaseObject> _objects;
            private int _index = -1;

            internal ManagementObjectEnumerator(List<ManagementBaseObject> objects)
            {
                _objects = objects;
            }

            public ManagementBaseObject Current => _objects[_index];

            object IEnumerator.Current => Current;

            public bool MoveNext() => ++_index < _objects.Count;

            public void Reset() => _index = -1;

            public void Dispose()
            {
            }
        }
    }

    /// <summary>
    /// Runs a query in a scope against the repository file.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        public const string RepositoryVariable = "WINDOWSHOST_WMI_REPOSITORY";

        private readonly ManagementScope _scope;
        private readonly ObjectQuery _query;

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            _scope = scope;
            _query = query;
        }

        public ManagementObjectCollection Get()
        {
            var file = Environment.GetEnvironmentVariable(RepositoryVariable);
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                throw new ManagementException($"No WMI repository: set {RepositoryVariable} to a repository file.");
            }

            using var document = JsonDocument.Parse(File.ReadAllText(file));
            var wmiNamespace = document.RootElement.EnumerateObject()
                .FirstOrDefault(n => string.Equals(n.Name, _scope.Path, StringComparison.OrdinalIgnoreCase));
            if (wmiNamespace.Value.ValueKind != JsonValueKind.Object)
            {
                throw new ManagementException("Invalid namespace");
            }

            var wmiClass = wmiNamespace.Value.EnumerateObject()
                .FirstOrDefault(c => string.Equals(c.Name, _query.ClassName, StringComparison.OrdinalIgnoreCase));
            if (wmiClass.Value.ValueKind != JsonValueKind.Array)
            {
                throw new ManagementException("Invalid class");
            }

            return new ManagementObjectCollection(wmiClass.Value.EnumerateArray()
                .Select(instance => new ManagementBaseObject(instance.EnumerateObject()
                    .ToDictionary(p => p.Name, p => ToValue(p.Value), StringComparer.OrdinalIgnoreCase)))
                .ToList());
        }

        public void Dispose()
        {
        }

        private static object ToValue(JsonElement value)
        {
            switch (value.ValueKind)
            {
                case JsonValueKind.String:
                    return value.GetString();
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return value.GetBoolean();
                case JsonValueKind.Number:
                    // Every integer comes back as a boxed long, and every other number as a
                    // double. System.Management returns the property's own CIM type, such as uint
                    // for uint32, so a cast like (uint)obj["Name"] throws InvalidCastException
                    // against this stub.
                    return value.TryGetInt64(out var integer) ? integer : value.GetDouble();
                case JsonValueKind.Array:
                    var items = value.EnumerateArray().ToList();
                    // Numeric arrays are always read as ushort[], whatever their CIM type. An
                    // empty JSON array also gives an empty ushort[], and a number outside 0 to
                    // 65535 makes GetUInt16 throw.
                    return items.All(i => i.ValueKind == JsonValueKind.Number)
                        ? items.Select(i => i.GetUInt16()).ToArray()
                        : items.Select(i => i.ToString()).ToArray();
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Reads WMI (DMTF) date-times, "yyyyMMddHHmmss.ffffff+UUU" with the UTC offset in minutes.
    /// </summary>
    public static class ManagementDateTimeConverter
    {
        public static DateTime ToDateTime(string dmtfDate)
        {
            var match = Regex.Match(dmtfDate ?? string.Empty, @"^(\d{14})\.(\d{6})([+-])(\d{3})$");
            if (!match.Success)
            {
                throw new ArgumentOutOfRangeException(nameof(dmtfDate));
            }

            var time = DateTime.ParseExact(match.Groups[1].Value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture)
                .AddTicks(long.Parse(match.Groups[2].Value) * 10);
            var offset = TimeSpan.FromMinutes(int.Parse(match.Groups[4].Value) * (match.Groups[3].Value == "-" ? -1 : 1));
            return new DateTimeOffset(time, offset).LocalDateTime;
        }
    }
}
