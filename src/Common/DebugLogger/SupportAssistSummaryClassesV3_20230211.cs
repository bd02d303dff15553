namespace TorritixBios {
  using System.Xml.Serialization;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoSystem_Crash_Info {
    
    private string hardwareInfoGUIDField;
    
    private string indexField;
    
    private System.DateTime bugCheck_TimeField;
    
    private bool bugCheck_TimeFieldSpecified;
    
    private string bugCheck_StringField;
    
    private string minidump_FileNameField;
    
    private string bugCheck_Stack1Field;
    
    private string bugCheck_Stack2Field;
    
    private string bugCheck_Stack3Field;
    
    private string bugCheck_Stack4Field;
    
    private string bugCheck_Stack5Field;
    
    private string bugCheck_Stack6Field;
    
    private string bugCheck_Stack7Field;
    
    private string bugCheck_Stack8Field;
    
    private string bugCheck_Stack9Field;
    
    private string bugCheck_Stack10Field;
    
    private string bugCheck_TopDriver_ServiceNameField;
    
    private string bugCheck_TopDriver_FriendlyNameField;
    
    private string bugCheck_TopDriver_VersionField;
    
    private string bugCheck_TopDriver_ImagePathField;
    
    private string bugCheck_ReportIdField;
    
    private kernelModeCrashDumpSettingType kernelModeCrashDumpSettingField;
    
    private bool kernelModeCrashDumpSettingFieldSpecified;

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
    public System.DateTime BugCheck_Time {
      get {
        return this.bugCheck_TimeField;
      }
      set {
        this.bugCheck_TimeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BugCheck_TimeSpecified {
      get {
        return this.bugCheck_TimeFieldSpecified;
      }
      set {
        this.bugCheck_TimeFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_String {
      get {
        return this.bugCheck_StringField;
      }
      set {
        this.bugCheck_StringField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Minidump_FileName {
      get {
        return this.minidump_FileNameField;
      }
      set {
        this.minidump_FileNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack1 {
      get {
        return this.bugCheck_Stack1Field;
      }
      set {
        this.bugCheck_Stack1Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack2 {
      get {
        return this.bugCheck_Stack2Field;
      }
      set {
        this.bugCheck_Stack2Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack3 {
      get {
        return this.bugCheck_Stack3Field;
      }
      set {
        this.bugCheck_Stack3Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack4 {
      get {
        return this.bugCheck_Stack4Field;
      }
      set {
        this.bugCheck_Stack4Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack5 {
      get {
        return this.bugCheck_Stack5Field;
      }
      set {
        this.bugCheck_Stack5Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack6 {
      get {
        return this.bugCheck_Stack6Field;
      }
      set {
        this.bugCheck_Stack6Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack7 {
      get {
        return this.bugCheck_Stack7Field;
      }
      set {
        this.bugCheck_Stack7Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack8 {
      get {
        return this.bugCheck_Stack8Field;
      }
      set {
        this.bugCheck_Stack8Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack9 {
      get {
        return this.bugCheck_Stack9Field;
      }
      set {
        this.bugCheck_Stack9Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_Stack10 {
      get {
        return this.bugCheck_Stack10Field;
      }
      set {
        this.bugCheck_Stack10Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_TopDriver_ServiceName {
      get {
        return this.bugCheck_TopDriver_ServiceNameField;
      }
      set {
        this.bugCheck_TopDriver_ServiceNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_TopDriver_FriendlyName {
      get {
        return this.bugCheck_TopDriver_FriendlyNameField;
      }
      set {
        this.bugCheck_TopDriver_FriendlyNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_TopDriver_Version {
      get {
        return this.bugCheck_TopDriver_VersionField;
      }
      set {
        this.bugCheck_TopDriver_VersionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_TopDriver_ImagePath {
      get {
        return this.bugCheck_TopDriver_ImagePathField;
      }
      set {
        this.bugCheck_TopDriver_ImagePathField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheck_ReportId {
      get {
        return this.bugCheck_ReportIdField;
      }
      set {
        this.bugCheck_ReportIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public kernelModeCrashDumpSettingType KernelModeCrashDumpSetting {
      get {
        return this.kernelModeCrashDumpSettingField;
      }
      set {
        this.kernelModeCrashDumpSettingField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KernelModeCrashDumpSettingSpecified {
      get {
        return this.kernelModeCrashDumpSettingFieldSpecified;
      }
      set {
        this.kernelModeCrashDumpSettingFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoSystem_Crash_Info_WER_BSOD {
    
    private string hardwareInfoGUIDField;
    
    private string indexField;
    
    private System.DateTime eventLoggedTimeUTCField;
    
    private System.DateTime eventLoggedTimeLocalField;
    
    private string reportIdField;
    
    private string faultBucketField;
    
    private string bucketTypeField;
    
    private string hashedBucketField;
    
    private string bugCheckDescriptionField;
    
    private string bugCheckCodeField;
    
    private string bugCheckParameter1Field;
    
    private string bugCheckParameter2Field;
    
    private string bugCheckParameter3Field;
    
    private string bugCheckParameter4Field;
    
    private string oSVersionField;
    
    private string servicePackField;
    
    private string productField;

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
    public System.DateTime EventLoggedTimeUTC {
      get {
        return this.eventLoggedTimeUTCField;
      }
      set {
        this.eventLoggedTimeUTCField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public System.DateTime EventLoggedTimeLocal {
      get {
        return this.eventLoggedTimeLocalField;
      }
      set {
        this.eventLoggedTimeLocalField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ReportId {
      get {
        return this.reportIdField;
      }
      set {
        this.reportIdField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string FaultBucket {
      get {
        return this.faultBucketField;
      }
      set {
        this.faultBucketField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BucketType {
      get {
        return this.bucketTypeField;
      }
      set {
        this.bucketTypeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HashedBucket {
      get {
        return this.hashedBucketField;
      }
      set {
        this.hashedBucketField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckDescription {
      get {
        return this.bugCheckDescriptionField;
      }
      set {
        this.bugCheckDescriptionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckCode {
      get {
        return this.bugCheckCodeField;
      }
      set {
        this.bugCheckCodeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter1 {
      get {
        return this.bugCheckParameter1Field;
      }
      set {
        this.bugCheckParameter1Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter2 {
      get {
        return this.bugCheckParameter2Field;
      }
      set {
        this.bugCheckParameter2Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter3 {
      get {
        return this.bugCheckParameter3Field;
      }
      set {
        this.bugCheckParameter3Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string BugCheckParameter4 {
      get {
        return this.bugCheckParameter4Field;
      }
      set {
        this.bugCheckParameter4Field = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OSVersion {
      get {
        return this.oSVersionField;
      }
      set {
        this.oSVersionField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ServicePack {
      get {
        return this.servicePackField;
      }
      set {
        this.servicePackField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Product {
      get {
        return this.productField;
      }
      set {
        this.productField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoFreeFallIncident {
    
    private string hardwareInfoGUIDField;
    
    private string indexField;
    
    private ulong start_FileTimestampField;
    
    private ulong end_FileTimestampField;
    
    private bool end_FileTimestampFieldSpecified;
    
    private ulong fall_Height_In_CentimetersField;
    
    private bool fall_Height_In_CentimetersFieldSpecified;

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
    public ulong Start_FileTimestamp {
      get {
        return this.start_FileTimestampField;
      }
      set {
        this.start_FileTimestampField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong End_FileTimestamp {
      get {
        return this.end_FileTimestampField;
      }
      set {
        this.end_FileTimestampField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool End_FileTimestampSpecified {
      get {
        return this.end_FileTimestampFieldSpecified;
      }
      set {
        this.end_FileTimestampFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong Fall_Height_In_Centimeters {
      get {
        return this.fall_Height_In_CentimetersField;
      }
      set {
        this.fall_Height_In_CentimetersField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Fall_Height_In_CentimetersSpecified {
      get {
        return this.fall_Height_In_CentimetersFieldSpecified;
      }
      set {
        this.fall_Height_In_CentimetersFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoBTModule {
    
    private string hardwareInfoGUIDField;
    
    private string indexField;
    
    private string nameField;
    
    private string addressField;
    
    private short bTRadioOnAC_PctField;
    
    private bool bTRadioOnAC_PctFieldSpecified;
    
    private short bTConnectedAC_PctField;
    
    private bool bTConnectedAC_PctFieldSpecified;
    
    private short bTDisconnectedAC_PctField;
    
    private bool bTDisconnectedAC_PctFieldSpecified;
    
    private short bTRadioOnDC_PctField;
    
    private bool bTRadioOnDC_PctFieldSpecified;
    
    private short bTConnectedDC_PctField;
    
    private bool bTConnectedDC_PctFieldSpecified;
    
    private short bTDisconnectedDC_PctField;
    
    private bool bTDisconnectedDC_PctFieldSpecified;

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
    public string Address {
      get {
        return this.addressField;
      }
      set {
        this.addressField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTRadioOnAC_Pct {
      get {
        return this.bTRadioOnAC_PctField;
      }
      set {
        this.bTRadioOnAC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTRadioOnAC_PctSpecified {
      get {
        return this.bTRadioOnAC_PctFieldSpecified;
      }
      set {
        this.bTRadioOnAC_PctFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTConnectedAC_Pct {
      get {
        return this.bTConnectedAC_PctField;
      }
      set {
        this.bTConnectedAC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTConnectedAC_PctSpecified {
      get {
        return this.bTConnectedAC_PctFieldSpecified;
      }
      set {
        this.bTConnectedAC_PctFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTDisconnectedAC_Pct {
      get {
        return this.bTDisconnectedAC_PctField;
      }
      set {
        this.bTDisconnectedAC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTDisconnectedAC_PctSpecified {
      get {
        return this.bTDisconnectedAC_PctFieldSpecified;
      }
      set {
        this.bTDisconnectedAC_PctFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTRadioOnDC_Pct {
      get {
        return this.bTRadioOnDC_PctField;
      }
      set {
        this.bTRadioOnDC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTRadioOnDC_PctSpecified {
      get {
        return this.bTRadioOnDC_PctFieldSpecified;
      }
      set {
        this.bTRadioOnDC_PctFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTConnectedDC_Pct {
      get {
        return this.bTConnectedDC_PctField;
      }
      set {
        this.bTConnectedDC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTConnectedDC_PctSpecified {
      get {
        return this.bTConnectedDC_PctFieldSpecified;
      }
      set {
        this.bTConnectedDC_PctFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short BTDisconnectedDC_Pct {
      get {
        return this.bTDisconnectedDC_PctField;
      }
      set {
        this.bTDisconnectedDC_PctField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BTDisconnectedDC_PctSpecified {
      get {
        return this.bTDisconnectedDC_PctFieldSpecified;
      }
      set {
        this.bTDisconnectedDC_PctFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoPower_Plan {
    
    private string hardwareInfoGUIDField;
    
    private sbyte indexField;
    
    private string nameField;
    
    private string activeField;
    
    private DCSA_Summary_LogHardware_InfoPower_PlanAC_Mode aC_ModeField;
    
    private DCSA_Summary_LogHardware_InfoPower_PlanDC_Mode dC_ModeField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string HardwareInfoGUID {
      get {
        return this.hardwareInfoGUIDField;
      }
      set {
        this.hardwareInfoGUIDField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sbyte Index {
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
    public string Active {
      get {
        return this.activeField;
      }
      set {
        this.activeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoPower_PlanAC_Mode AC_Mode {
      get {
        return this.aC_ModeField;
      }
      set {
        this.aC_ModeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoPower_PlanDC_Mode DC_Mode {
      get {
        return this.dC_ModeField;
      }
      set {
        this.dC_ModeField = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoPower_PlanAC_Mode {
    
    private uint turn_Off_Display_After_SecondsField;
    
    private bool turn_Off_Display_After_SecondsFieldSpecified;
    
    private uint sleep_After_SecondsField;
    
    private bool sleep_After_SecondsFieldSpecified;
    
    private sbyte display_Brightness_PercentageField;
    
    private bool display_Brightness_PercentageFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint Turn_Off_Display_After_Seconds {
      get {
        return this.turn_Off_Display_After_SecondsField;
      }
      set {
        this.turn_Off_Display_After_SecondsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Turn_Off_Display_After_SecondsSpecified {
      get {
        return this.turn_Off_Display_After_SecondsFieldSpecified;
      }
      set {
        this.turn_Off_Display_After_SecondsFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint Sleep_After_Seconds {
      get {
        return this.sleep_After_SecondsField;
      }
      set {
        this.sleep_After_SecondsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Sleep_After_SecondsSpecified {
      get {
        return this.sleep_After_SecondsFieldSpecified;
      }
      set {
        this.sleep_After_SecondsFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sbyte Display_Brightness_Percentage {
      get {
        return this.display_Brightness_PercentageField;
      }
      set {
        this.display_Brightness_PercentageField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Display_Brightness_PercentageSpecified {
      get {
        return this.display_Brightness_PercentageFieldSpecified;
      }
      set {
        this.display_Brightness_PercentageFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoPower_PlanDC_Mode {
    
    private uint turn_Off_Display_After_SecondsField;
    
    private bool turn_Off_Display_After_SecondsFieldSpecified;
    
    private uint sleep_After_SecondsField;
    
    private bool sleep_After_SecondsFieldSpecified;
    
    private sbyte display_Brightness_PercentageField;
    
    private bool display_Brightness_PercentageFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint Turn_Off_Display_After_Seconds {
      get {
        return this.turn_Off_Display_After_SecondsField;
      }
      set {
        this.turn_Off_Display_After_SecondsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Turn_Off_Display_After_SecondsSpecified {
      get {
        return this.turn_Off_Display_After_SecondsFieldSpecified;
      }
      set {
        this.turn_Off_Display_After_SecondsFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint Sleep_After_Seconds {
      get {
        return this.sleep_After_SecondsField;
      }
      set {
        this.sleep_After_SecondsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Sleep_After_SecondsSpecified {
      get {
        return this.sleep_After_SecondsFieldSpecified;
      }
      set {
        this.sleep_After_SecondsFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sbyte Display_Brightness_Percentage {
      get {
        return this.display_Brightness_PercentageField;
      }
      set {
        this.display_Brightness_PercentageField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Display_Brightness_PercentageSpecified {
      get {
        return this.display_Brightness_PercentageFieldSpecified;
      }
      set {
        this.display_Brightness_PercentageFieldSpecified = value;
      }
    }
  }

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
  public class DCSA_Summary_LogHardware_InfoDocks {
    
    private short number_Dock_EventsField;
    
    private bool number_Dock_EventsFieldSpecified;
    
    private DCSA_Summary_LogHardware_InfoDocksDock[] dockField;

    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short Number_Dock_Events {
      get {
        return this.number_Dock_EventsField;
      }
      set {
        this.number_Dock_EventsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Number_Dock_EventsSpecified {
      get {
        return this.number_Dock_EventsFieldSpecified;
      }
      set {
        this.number_Dock_EventsFieldSpecified = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Dock", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDocksDock[] Dock {
      get {
        return this.dockField;
      }
      set {
        this.dockField = value;
      }
    }
  }
}
