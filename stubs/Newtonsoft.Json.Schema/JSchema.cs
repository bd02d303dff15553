// Stand-in for Newtonsoft.Json.Schema's JSchema and its validation extension; the work is NJsonSchema's.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// A JSON schema.
    /// </summary>
    public class JSchema
    {
        private JSchema(NJsonSchema.JsonSchema schema)
        {
            Schema = schema;
        }

        internal NJsonSchema.JsonSchema Schema { get; }

        /// <summary>
        /// Reads a schema from its JSON text.
        /// </summary>
        public static JSchema Parse(string json)
        {
            return new JSchema(NJsonSchema.JsonSchema.FromJsonAsync(json).GetAwaiter().GetResult());
        }
    }

    /// <summary>
    /// Validation of JSON against a schema.
    /// </summary>
    public static class SchemaExtensions
    {
        /// <summary>
        /// Tells whether the token is valid against the schema, with the error messages when it is not.
        /// </summary>
        public static bool IsValid(this JToken source, JSchema schema, out IList<string> errorMessages)
        {
            errorMessages = schema.Schema.Validate(source).Select(e => $"{e.Kind} at '{e.Path}'").ToList();
            return errorMessages.Count == 0;
        }
    }
}
