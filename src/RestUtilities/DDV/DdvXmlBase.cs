namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV;

using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

/// <summary>
/// Base class for data life cycle XML types.
/// </summary>
/// <typeparam name="T">
/// The enclosing type.
/// </typeparam>
/// <example>
/// <![CDATA[
///     [XmlRoot("Organization")]
///     public sealed class AccountInformation : DdvXmlBase<AccountInformation>
///     {
///     }
/// ]]>
/// </example>
public abstract class DdvXmlBase<T> : IDdvXml
    where T : DdvXmlBase<T>, new()
{
    #region Public methods

    /// <summary>
    /// Serializes the object, sanitizing the given targets when any are specified.
    /// </summary>
    /// <returns>
    /// Serialized to XML.
    /// </returns>
    public string Serialize(SanitizationTargets? targets = null)
    {
        if (!targets.HasValue)
        {
            return Serialize();
        }

        this.Sanitize(targets.Value, out var addressed);

        return this.Serialize().ReplaceAll(addressed);
    }

    /// <summary>
    /// Sanitizes the object to remove any personal identifiable information (PII).
    /// </summary>
    /// <param name="targets">
    /// The targeted types of PII to sanitize.
    /// </param>
    /// <param name="addressed">
    /// Everything that was replaced in the object.
    /// </param>
    public abstract void Sanitize(SanitizationTargets targets, out SortedDictionary<string, string> addressed);

    /// <summary>
    /// Tries to parse an XML and validates the XML against a schema.
    /// </summary>
    /// <param name="content">
    /// The content to be parsed as DDV object.
    /// </param>
    /// <param name="schema">
    /// The schema to validate against.
    /// </param>
    /// <param name="parsed">
    /// The parsed DDV XML.
    /// </param>
    /// <returns>
    /// True if it can be parsed or false on failure. Failure can be due to invalid XML in content or the content IS well-formed but doesn't match the schema.
    /// </returns>
    public static bool TryParse(string content, XmlSchema schema, out T parsed)
    {
        parsed = null;
        if (schema == null)
        {
            return false;
        }

        try
        {
            // code from Microsoft (MSDN) to validate against a schema
            var serializer = new XmlSerializer(typeof(T));
            using (var memStream = new MemoryStream())
            using (var writer = new StreamWriter(memStream))
            {
                writer.Write(content);
                writer.Flush();
                memStream.Position = 0;
                using (var xtr = XmlReader.Create(memStream, getReaderSettings()))
                {
                    parsed = (T)serializer.Deserialize(xtr);
                    return true;
                }
            }

            XmlReaderSettings getReaderSettings()
            {
                var readerSettings = new XmlReaderSettings
                                         {
                                             ValidationType = ValidationType.Schema,
                                             ValidationFlags = XmlSchemaValidationFlags.ProcessIdentityConstraints |
                                                               XmlSchemaValidationFlags.ReportValidationWarnings,
                                         };

                readerSettings.Schemas.Add(schema);
                return readerSettings;
            }
        }
        catch
        {
            return false;
        }
    }
    #endregion

    #region Private methods
    private string Serialize()
    {
        var serializer = new XmlSerializer(typeof(T));

        var emptyNamespaces = new XmlSerializerNamespaces();
        emptyNamespaces.Add(string.Empty, string.Empty);

        using (var stringWriter = new Utf8StringWriter())
        {
            serializer.Serialize(stringWriter, this, emptyNamespaces);
            return stringWriter.ToString();
        }
    }
    #endregion

    #region Private classes
    protected sealed class Utf8StringWriter : StringWriter
    {
        /// <summary>Gets the <see cref="T:System.Text.Encoding"></see> in which the output is written.</summary>
        /// <returns>The Encoding in which the output is written.</returns>
        public override Encoding Encoding => Encoding.UTF8;
    }
    #endregion
}
