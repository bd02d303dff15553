namespace Torritix.Jalrifen.Common.Summary_Log {
using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DCSA_Summary_LogHardware_InfoLogical_Drive_Info_New {
    
    private string hardwareInfoGUIDField;
    
    private string indexField;
    
    private string nameField;
    
    private long size_MBField;
    
    private bool size_MBFieldSpecified;
    
    private string typeField;
    
    private long freespace_MBField;
    
    private bool freespace_MBFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HardwareInfoGUID {
        get {
            return this.hardwareInfoGUIDField;
        }
        set {
            this.hardwareInfoGUIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string Index {
        get {
            return this.indexField;
        }
        set {
            this.indexField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long Size_MB {
        get {
            return this.size_MBField;
        }
        set {
            this.size_MBField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Size_MBSpecified {
        get {
            return this.size_MBFieldSpecified;
        }
        set {
            this.size_MBFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public long Freespace_MB {
        get {
            return this.freespace_MBField;
        }
        set {
            this.freespace_MBField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Freespace_MBSpecified {
        get {
            return this.freespace_MBFieldSpecified;
        }
        set {
            this.freespace_MBFieldSpecified = value;
        }
    }
}
}
