using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    /// <summary>
    /// Validates payloads against the schemas embedded in this library,
    /// named "{schemaName}_{version}.json" (JSON) or "{schemaName}_{version}.xsd" (XML).
    /// </summary>
    public class SchemaValidator : ISchemaValidator
    {
        /// <summary>
        /// Looks up the JSON schema of that name and version; throws when there is none.
        /// </summary>
        public void LookUpSchema(string schemaName, string version, out JSchema jSchema)
        {
            using (var reader = new StreamReader(OpenSchema($"{schemaName}_{version}.json")))
            {
                jSchema = JSchema.Parse(reader.ReadToEnd());
            }
        }

        /// <summary>
        /// Looks up the XML schema of that name and version; throws when there is none.
        /// </summary>
        public void LookUpSchema(string schemaName, string version, out XmlSchema xmlSchema)
        {
            using (var stream = OpenSchema($"{schemaName}_{version}.xsd"))
            {
                xmlSchema = XmlSchema.Read(stream, null);
            }
        }

        /// <summary>
        /// Validates a JSON payload against a schema, logging each error.
        /// </summary>
        public bool ValidateSchema(JObject payload, JSchema schema, ILog log = null)
        {
            if (payload.IsValid(schema, out var errors))
            {
                return true;
            }

            foreach (var error in errors)
            {
                log?.Error($"{nameof(ValidateSchema)}: {error}");
            }
            return false;
        }

        /// <summary>
        /// Validates an XML file against a schema, logging each error.
        /// </summary>
        public bool ValidateSchema(string xmlFilePath, XmlSchema schema, ILog log = null)
        {
            var valid = true;
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(schema);
            settings.ValidationEventHandler += (sender, e) =>
            {
                valid = false;
                log?.Error($"{nameof(ValidateSchema)}: {e.Message} (line {e.Exception?.LineNumber})");
            };

            try
            {
                using (var reader = XmlReader.Create(xmlFilePath, settings))
                {
                    while (reader.Read())
                    {
                    }
                }
            }
            catch (XmlException e)
            {
                log?.Error($"{nameof(ValidateSchema)}: {e.Message}");
                return false;
            }
            return valid;
        }

        private static Stream OpenSchema(string resourceName)
        {
            return typeof(SchemaValidator).Assembly.GetManifestResourceStream(resourceName)
                ?? throw new FileNotFoundException($"No embedded schema named '{resourceName}'.");
        }
    }
}
