/*
 * XML-serializable type that keeps whatever child elements and attributes it meets in its Any and
 * AnyAttr arrays. An inventory summary therefore passes through XmlSerializer without a fixed
 * shape.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV.Summary;

[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DCSA_Summary_LogSoftware_Inventory {

    [global::System.Xml.Serialization.XmlAnyElementAttribute()]
    public global::System.Xml.XmlElement[] Any { get; set; }

    [global::System.Xml.Serialization.XmlAnyAttributeAttribute()]
    public global::System.Xml.XmlAttribute[] AnyAttr { get; set; }
}
