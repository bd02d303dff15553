/*
 * Declares schema lookup and validation for JSON payloads and for XML files, each with its own
 * overloads.
 */
using Torritix.Client.Framework.Common;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using System.Xml.Schema;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Interfaces
{
    /// <summary>
    /// Provides an interface for validating the schemas of payloads
    /// </summary>
    public interface ISchemaValidator
    {
        bool ValidateSchema(JObject payload, JSchema schema, ILog log = null);

        /// <summary>
        /// The two LookUpSchema overloads differ only in their out parameter type, so the caller
        /// picks JSON or XML by the variable it passes in.
        /// </summary>
        void LookUpSchema(string schemaName, string version, out JSchema jSchema);

        void LookUpSchema(string schemaName, string version, out XmlSchema xmlSchema);

        bool ValidateSchema(string xmlFilePath, XmlSchema schema, ILog log = null);
    }
}
