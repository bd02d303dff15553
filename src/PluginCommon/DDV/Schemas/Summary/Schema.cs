/*
 * Defines XML-serializable data classes for a summary log: a bug-check event record, single and
 * two-summary alert containers holding path/instance/data entries, and the root DCSA_Summary_Log.
 * The root class holds hardware info, software inventory and an error log string. Its Sanitize
 * override rewrites MAC addresses and the hostname in place with values from
 * HashUtility.SHA256_Hash. It reports the original-to-hashed pairs to the caller, or null when
 * nothing was rewritten. Every element is written without a namespace prefix because each member
 * uses the unqualified form.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.DDV.Summary;

using System.Linq;
using System.Xml.Serialization;

/// <summary>
/// A flat record of two timestamps and a set of text fields describing a bug-check event.
/// AnonymousType=true makes XmlSerializer map it to an element nested inside its parent rather than
/// to a named schema type.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class GandalfAlertsAlertPeriodicDataWERBSOD {
    
    /// <summary>
    /// DateTime is a value type with no Specified companion, so it is always written. If the
    /// element is absent on read, the field keeps default(DateTime).
    /// </summary>
    private System.DateTime eventLoggedTimeUTCField;
    
    private System.DateTime eventLoggedTimeLocalField;
    
    private string reportIdField;
    
    private string faultBucketField;
    
    private string bucketTypeField;
    
    private string hashedBucketField;
    
    private string bugCheckDescriptionField;
    
    /// <summary>
    /// The code and the four parameters are kept as strings, so whatever text the source holds
    /// passes through unparsed and unvalidated.
    /// </summary>
    private string bugCheckCodeField;
    
    private string bugCheckParameter1Field;
    
    private string bugCheckParameter2Field;
    
    private string bugCheckParameter3Field;
    
    private string bugCheckParameter4Field;
    
    private string oSVersionField;
    
    private string servicePackField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime EventLoggedTimeUTC {
        get {
            return this.eventLoggedTimeUTCField;
        }
        set {
            this.eventLoggedTimeUTCField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime EventLoggedTimeLocal {
        get {
            return this.eventLoggedTimeLocalField;
        }
        set {
            this.eventLoggedTimeLocalField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ReportId {
        get {
            return this.reportIdField;
        }
        set {
            this.reportIdField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FaultBucket {
        get {
            return this.faultBucketField;
        }
        set {
            this.faultBucketField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BucketType {
        get {
            return this.bucketTypeField;
        }
        set {
            this.bucketTypeField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HashedBucket {
        get {
            return this.hashedBucketField;
        }
        set {
            this.hashedBucketField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckDescription {
        get {
            return this.bugCheckDescriptionField;
        }
        set {
            this.bugCheckDescriptionField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckCode {
        get {
            return this.bugCheckCodeField;
        }
        set {
            this.bugCheckCodeField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter1 {
        get {
            return this.bugCheckParameter1Field;
        }
        set {
            this.bugCheckParameter1Field = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter2 {
        get {
            return this.bugCheckParameter2Field;
        }
        set {
            this.bugCheckParameter2Field = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter3 {
        get {
            return this.bugCheckParameter3Field;
        }
        set {
            this.bugCheckParameter3Field = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter4 {
        get {
            return this.bugCheckParameter4Field;
        }
        set {
            this.bugCheckParameter4Field = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OSVersion {
        get {
            return this.oSVersionField;
        }
        set {
            this.oSVersionField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServicePack {
        get {
            return this.servicePackField;
        }
        set {
            this.servicePackField = value;
        }
    }
    
    private string productField;
    
    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Product {
        get {
            return this.productField;
        }
        set {
            this.productField = value;
        }
    }
}

/// <summary>
/// Pairs one hardware GUID string with a list of SummaryData entries.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class GandalfAlertsAlertSingleSummary {
    
    private string hardwareInfoGuidField;
    
    /// <summary>
    /// Holds the entries in document order; a null array writes no SummaryData elements at all.
    /// </summary>
    private GandalfAlertsAlertSingleSummarySummaryData[] summaryDataField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HardwareInfoGuid {
        get {
            return this.hardwareInfoGuidField;
        }
        set {
            this.hardwareInfoGuidField = value;
        }
    }

    /// <summary>
    /// Naming the element on an array property makes each item a repeated SummaryData element
    /// directly under this one, with no wrapping array element.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("SummaryData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GandalfAlertsAlertSingleSummarySummaryData[] SummaryData {
        get {
            return this.summaryDataField;
        }
        set {
            this.summaryDataField = value;
        }
    }
}

/// <summary>
/// One summary entry: a path, a numeric instance and its data text.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class GandalfAlertsAlertSingleSummarySummaryData {
    
    private string pathField;
    
    /// <summary>
    /// A short accepts only -32768 to 32767. Instance text outside that range, or non-numeric text,
    /// makes deserialization of the whole document fail.
    /// </summary>
    private short instanceField;
    
    private string dataField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Path {
        get {
            return this.pathField;
        }
        set {
            this.pathField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short Instance {
        get {
            return this.instanceField;
        }
        set {
            this.instanceField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

/// <summary>
/// Like the single-summary container, but it also carries a second GUID named
/// Prev_HardwareInfoGuid, and its entries carry a Src value.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class GandalfAlertsAlertTwoSummaries {
    
    private string hardwareInfoGuidField;
    
    private string prev_HardwareInfoGuidField;
    
    private GandalfAlertsAlertTwoSummariesSummaryData[] summaryDataField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HardwareInfoGuid {
        get {
            return this.hardwareInfoGuidField;
        }
        set {
            this.hardwareInfoGuidField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Prev_HardwareInfoGuid {
        get {
            return this.prev_HardwareInfoGuidField;
        }
        set {
            this.prev_HardwareInfoGuidField = value;
        }
    }

    /// <summary>
    /// Uses the same repeated-element layout as the single-summary SummaryData list.
    /// </summary>
    [global::System.Xml.Serialization.XmlElementAttribute("SummaryData", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GandalfAlertsAlertTwoSummariesSummaryData[] SummaryData {
        get {
            return this.summaryDataField;
        }
        set {
            this.summaryDataField = value;
        }
    }
}

/// <summary>
/// Extends the single-summary entry with a Src element of type SummaryDataSrcType, written before
/// Path.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class GandalfAlertsAlertTwoSummariesSummaryData {
    
    private SummaryDataSrcType srcField;
    
    private string pathField;
    
    private short instanceField;
    
    private string dataField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public SummaryDataSrcType Src {
        get {
            return this.srcField;
        }
        set {
            this.srcField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Path {
        get {
            return this.pathField;
        }
        set {
            this.pathField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short Instance {
        get {
            return this.instanceField;
        }
        set {
            this.instanceField = value;
        }
    }

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }
}

/// <summary>
/// The document root: XmlRoot with an empty namespace writes a bare DCSA_Summary_Log element. It
/// derives from DdvXmlBase parameterised on itself and supplies the Sanitize step that base type
/// declares.
/// </summary>
[global::System.Serializable()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[global::System.Diagnostics.DebuggerStepThroughAttribute()]
[global::System.ComponentModel.DesignerCategoryAttribute("code")]
[global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[global::System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public sealed class DCSA_Summary_Log : global::Torritix.Jalrifen.Agent.Plugin.Common.DDV.DdvXmlBase<DCSA_Summary_Log>
{
    private XSDVersionType xSDVersionField;
    
    /// <summary>
    /// Follows the XmlSerializer "{Name}Specified" convention. While it is false, the XSDVersion
    /// element is omitted on write. On read, it is set true only when the element was present.
    /// </summary>
    private bool xSDVersionFieldSpecified;
    
    private DCSA_Summary_LogHardware_Info hardware_InfoField;
    
    private DCSA_Summary_LogSoftware_Inventory software_InventoryField;
    
    private string dCSA_Error_LogField;

    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public XSDVersionType XSDVersion {
        get {
            return this.xSDVersionField;
        }
        set {
            this.xSDVersionField = value;
        }
    }
    
    /// <summary>
    /// XmlIgnore keeps the flag itself out of the XML; it only steers whether XSDVersion is
    /// emitted.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool XSDVersionSpecified {
        get {
            return this.xSDVersionFieldSpecified;
        }
        set {
            this.xSDVersionFieldSpecified = value;
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_Info Hardware_Info {
        get {
            return this.hardware_InfoField;
        }
        set {
            this.hardware_InfoField = value;
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogSoftware_Inventory Software_Inventory {
        get {
            return this.software_InventoryField;
        }
        set {
            this.software_InventoryField = value;
        }
    }
    
    [global::System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string DCSA_Error_Log {
        get {
            return this.dCSA_Error_LogField;
        }
        set {
            this.dCSA_Error_LogField = value;
        }
    }

    /// <summary>
    /// Mutates this instance: each selected target value is replaced by its hash, and addressed
    /// maps every original value to the hash that replaced it. With both MacAddress and Hostname
    /// requested, one LAN MAC and a hostname give two entries keyed by their original text. A value
    /// seen twice, such as a MAC shared by two adapters, overwrites its own key, so it appears
    /// once.
    /// </summary>
    public override void Sanitize(global::Torritix.Jalrifen.Agent.Plugin.Common.DDV.SanitizationTargets targets, out System.Collections.Generic.SortedDictionary<string, string> addressed) {
        // Stays null until the first value is hashed, which lets the end of the method tell
        // "nothing rewritten" apart without a separate flag.
        System.Collections.Generic.SortedDictionary<string, string> tmp = null;
        
        // A local function capturing tmp. Every hashed value goes through it, so the returned map
        // cannot miss a replacement made in this method.
        string Hash(string target) {
            if(tmp == null) {
                tmp = new System.Collections.Generic.SortedDictionary<string, string>();
            }
            
            // The in modifier passes target by read-only reference; the hash utility cannot
            // reassign the caller's variable.
            var hashed = global::Torritix.Jalrifen.Agent.Plugin.Common.Utilities.HashUtility.SHA256_Hash(in target);
            tmp[target] = hashed;
            return hashed;
        }
        
        // HasFlag is true only when every bit of MacAddress is set in targets. Any other flags in
        // targets do not affect this check.
        if(targets.HasFlag(global::Torritix.Jalrifen.Agent.Plugin.Common.DDV.SanitizationTargets.MacAddress)) {
            // Only clear out specific items if they exist. If we completely
            // destroy the hardware inventory, it can never be displayed and
            // it is impossible for support analysts to use it.
            if(Hardware_Info?.LanAdapter?.Any() == true) {
                // Reached only when Hardware_Info and LanAdapter are non-null and hold at least
                // one item. Otherwise the ?. chain above yields null, and null == true is false,
                // so a missing adapter list is skipped rather than throwing.
                foreach(var item in Hardware_Info.LanAdapter) {
                    // Empty or whitespace MACs are left untouched, so they are neither turned into
                    // hashes of blank text nor recorded in the returned map.
                    if(string.IsNullOrWhiteSpace(item.MAC) == false) {
                        item.MAC = Hash(item.MAC);
                    }
                }
            }

            // Applies the same null-safe guard and blank check to wireless adapters, so a device
            // with only LAN or only WLAN entries is handled either way.
            if(Hardware_Info?.WlanAdapter?.Any() == true) {
                foreach(var item in Hardware_Info.WlanAdapter) {
                    if(string.IsNullOrWhiteSpace(item.MAC) == false) {
                        item.MAC = Hash(item.MAC);
                    }
                }
            }
        }
        
        // Independent of the MAC block: a caller may request the hostname alone, the MACs alone,
        // or both.
        if(targets.HasFlag(global::Torritix.Jalrifen.Agent.Plugin.Common.DDV.SanitizationTargets.Hostname)) {
            // The ?. makes a missing Hardware_Info count as a blank hostname, so the property is
            // only written when Hardware_Info exists and holds visible text.
            if(string.IsNullOrWhiteSpace(Hardware_Info?.Hostname) == false) {
                Hardware_Info.Hostname = Hash(Hardware_Info.Hostname);
            }
        }

        // Don't return anything if we didn't actually write anything to it.
        if(tmp == null || tmp.Any() == false) {
            // tmp is created only inside Hash, which adds an entry right away, so a null tmp means
            // no value was rewritten. Callers receive null rather than an empty map in that case.
            addressed = null;
            return;
        }

        // Copies into a new SortedDictionary, so the caller gets a dictionary separate from the
        // one captured by the local function. Its keys stay ordered by the default string
        // comparer.
        addressed = new System.Collections.Generic.SortedDictionary<string, string>(tmp);
    }
}
