namespace Torritix.Jalrifen.Common.Summary_Log {
using System.Xml.Serialization;
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class DCSA_Summary_LogHardware_InfoSmartNVMe_Health {
    
    private bool availableSpaceLowField;
    
    private bool availableSpaceLowFieldSpecified;
    
    private bool temperatureThresholdField;
    
    private bool temperatureThresholdFieldSpecified;
    
    private bool reliabilityDegradedField;
    
    private bool reliabilityDegradedFieldSpecified;
    
    private bool readOnlyField;
    
    private bool readOnlyFieldSpecified;
    
    private bool volatileMemoryBackupDeviceFailedField;
    
    private bool volatileMemoryBackupDeviceFailedFieldSpecified;
    
    private ushort temperatureField;
    
    private bool temperatureFieldSpecified;
    
    private byte availableSpareField;
    
    private bool availableSpareFieldSpecified;
    
    private byte availableSpareThresholdField;
    
    private bool availableSpareThresholdFieldSpecified;
    
    private byte percentageUsedField;
    
    private bool percentageUsedFieldSpecified;
    
    private ulong dataUnitReadField;
    
    private bool dataUnitReadFieldSpecified;
    
    private ulong dataUnitWrittenField;
    
    private bool dataUnitWrittenFieldSpecified;
    
    private ulong hostReadCommandsField;
    
    private bool hostReadCommandsFieldSpecified;
    
    private ulong hostWrittenCommandsField;
    
    private bool hostWrittenCommandsFieldSpecified;
    
    private ulong controllerBusyTimeField;
    
    private bool controllerBusyTimeFieldSpecified;
    
    private ulong powerCycleField;
    
    private bool powerCycleFieldSpecified;
    
    private ulong powerOnHoursField;
    
    private bool powerOnHoursFieldSpecified;
    
    private ulong unsafeShutdownsField;
    
    private bool unsafeShutdownsFieldSpecified;
    
    private ulong mediaErrorsField;
    
    private bool mediaErrorsFieldSpecified;
    
    private ulong errorInfoLogEntryCountField;
    
    private bool errorInfoLogEntryCountFieldSpecified;
    
    private uint warningCompositeTemperatureTimeField;
    
    private bool warningCompositeTemperatureTimeFieldSpecified;
    
    private uint criticalCompositeTemperatureTimeField;
    
    private bool criticalCompositeTemperatureTimeFieldSpecified;
    
    private ushort temperatureSensor1Field;
    
    private bool temperatureSensor1FieldSpecified;
    
    private ushort temperatureSensor2Field;
    
    private bool temperatureSensor2FieldSpecified;
    
    private ushort temperatureSensor3Field;
    
    private bool temperatureSensor3FieldSpecified;
    
    private ushort temperatureSensor4Field;
    
    private bool temperatureSensor4FieldSpecified;
    
    private ushort temperatureSensor5Field;
    
    private bool temperatureSensor5FieldSpecified;
    
    private ushort temperatureSensor6Field;
    
    private bool temperatureSensor6FieldSpecified;
    
    private ushort temperatureSensor7Field;
    
    private bool temperatureSensor7FieldSpecified;
    
    private ushort temperatureSensor8Field;
    
    private bool temperatureSensor8FieldSpecified;
    
    private ushort thermalMgmtTemperature1TransitionCountField;
    
    private bool thermalMgmtTemperature1TransitionCountFieldSpecified;
    
    private ushort thermalMgmtTemperature2TransitionCountField;
    
    private bool thermalMgmtTemperature2TransitionCountFieldSpecified;
    
    private ushort totalTimeForThermalMgmtTemperature1Field;
    
    private bool totalTimeForThermalMgmtTemperature1FieldSpecified;
    
    private ushort totalTimeForThermalMgmtTemperature2Field;
    
    private bool totalTimeForThermalMgmtTemperature2FieldSpecified;
    
    private byte reAssignedSectorCountField;
    
    private bool reAssignedSectorCountFieldSpecified;
    
    private byte programFailCountWorstCaseComponentField;
    
    private bool programFailCountWorstCaseComponentFieldSpecified;
    
    private byte programFailCountSSDTotalField;
    
    private bool programFailCountSSDTotalFieldSpecified;
    
    private byte eraseFailCountWorstCaseComponentField;
    
    private bool eraseFailCountWorstCaseComponentFieldSpecified;
    
    private byte eraseFailCountSSDTotalField;
    
    private bool eraseFailCountSSDTotalFieldSpecified;
    
    private byte wearLevelingCountField;
    
    private bool wearLevelingCountFieldSpecified;
    
    private byte usedReservedBlockCountWorstCaseComponentField;
    
    private bool usedReservedBlockCountWorstCaseComponentFieldSpecified;
    
    private byte usedReservedBlockCountSSDTotalField;
    
    private bool usedReservedBlockCountSSDTotalFieldSpecified;
    
    private uint reservedBlockCountSSDTotalField;
    
    private bool reservedBlockCountSSDTotalFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AvailableSpaceLow {
        get {
            return this.availableSpaceLowField;
        }
        set {
            this.availableSpaceLowField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AvailableSpaceLowSpecified {
        get {
            return this.availableSpaceLowFieldSpecified;
        }
        set {
            this.availableSpaceLowFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool TemperatureThreshold {
        get {
            return this.temperatureThresholdField;
        }
        set {
            this.temperatureThresholdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureThresholdSpecified {
        get {
            return this.temperatureThresholdFieldSpecified;
        }
        set {
            this.temperatureThresholdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool ReliabilityDegraded {
        get {
            return this.reliabilityDegradedField;
        }
        set {
            this.reliabilityDegradedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReliabilityDegradedSpecified {
        get {
            return this.reliabilityDegradedFieldSpecified;
        }
        set {
            this.reliabilityDegradedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool ReadOnly {
        get {
            return this.readOnlyField;
        }
        set {
            this.readOnlyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReadOnlySpecified {
        get {
            return this.readOnlyFieldSpecified;
        }
        set {
            this.readOnlyFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool VolatileMemoryBackupDeviceFailed {
        get {
            return this.volatileMemoryBackupDeviceFailedField;
        }
        set {
            this.volatileMemoryBackupDeviceFailedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VolatileMemoryBackupDeviceFailedSpecified {
        get {
            return this.volatileMemoryBackupDeviceFailedFieldSpecified;
        }
        set {
            this.volatileMemoryBackupDeviceFailedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort Temperature {
        get {
            return this.temperatureField;
        }
        set {
            this.temperatureField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSpecified {
        get {
            return this.temperatureFieldSpecified;
        }
        set {
            this.temperatureFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte AvailableSpare {
        get {
            return this.availableSpareField;
        }
        set {
            this.availableSpareField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AvailableSpareSpecified {
        get {
            return this.availableSpareFieldSpecified;
        }
        set {
            this.availableSpareFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte AvailableSpareThreshold {
        get {
            return this.availableSpareThresholdField;
        }
        set {
            this.availableSpareThresholdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AvailableSpareThresholdSpecified {
        get {
            return this.availableSpareThresholdFieldSpecified;
        }
        set {
            this.availableSpareThresholdFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte PercentageUsed {
        get {
            return this.percentageUsedField;
        }
        set {
            this.percentageUsedField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentageUsedSpecified {
        get {
            return this.percentageUsedFieldSpecified;
        }
        set {
            this.percentageUsedFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong DataUnitRead {
        get {
            return this.dataUnitReadField;
        }
        set {
            this.dataUnitReadField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DataUnitReadSpecified {
        get {
            return this.dataUnitReadFieldSpecified;
        }
        set {
            this.dataUnitReadFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong DataUnitWritten {
        get {
            return this.dataUnitWrittenField;
        }
        set {
            this.dataUnitWrittenField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DataUnitWrittenSpecified {
        get {
            return this.dataUnitWrittenFieldSpecified;
        }
        set {
            this.dataUnitWrittenFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong HostReadCommands {
        get {
            return this.hostReadCommandsField;
        }
        set {
            this.hostReadCommandsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HostReadCommandsSpecified {
        get {
            return this.hostReadCommandsFieldSpecified;
        }
        set {
            this.hostReadCommandsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong HostWrittenCommands {
        get {
            return this.hostWrittenCommandsField;
        }
        set {
            this.hostWrittenCommandsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HostWrittenCommandsSpecified {
        get {
            return this.hostWrittenCommandsFieldSpecified;
        }
        set {
            this.hostWrittenCommandsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong ControllerBusyTime {
        get {
            return this.controllerBusyTimeField;
        }
        set {
            this.controllerBusyTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ControllerBusyTimeSpecified {
        get {
            return this.controllerBusyTimeFieldSpecified;
        }
        set {
            this.controllerBusyTimeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong PowerCycle {
        get {
            return this.powerCycleField;
        }
        set {
            this.powerCycleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PowerCycleSpecified {
        get {
            return this.powerCycleFieldSpecified;
        }
        set {
            this.powerCycleFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong PowerOnHours {
        get {
            return this.powerOnHoursField;
        }
        set {
            this.powerOnHoursField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PowerOnHoursSpecified {
        get {
            return this.powerOnHoursFieldSpecified;
        }
        set {
            this.powerOnHoursFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong UnsafeShutdowns {
        get {
            return this.unsafeShutdownsField;
        }
        set {
            this.unsafeShutdownsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnsafeShutdownsSpecified {
        get {
            return this.unsafeShutdownsFieldSpecified;
        }
        set {
            this.unsafeShutdownsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong MediaErrors {
        get {
            return this.mediaErrorsField;
        }
        set {
            this.mediaErrorsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MediaErrorsSpecified {
        get {
            return this.mediaErrorsFieldSpecified;
        }
        set {
            this.mediaErrorsFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ulong ErrorInfoLogEntryCount {
        get {
            return this.errorInfoLogEntryCountField;
        }
        set {
            this.errorInfoLogEntryCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ErrorInfoLogEntryCountSpecified {
        get {
            return this.errorInfoLogEntryCountFieldSpecified;
        }
        set {
            this.errorInfoLogEntryCountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint WarningCompositeTemperatureTime {
        get {
            return this.warningCompositeTemperatureTimeField;
        }
        set {
            this.warningCompositeTemperatureTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WarningCompositeTemperatureTimeSpecified {
        get {
            return this.warningCompositeTemperatureTimeFieldSpecified;
        }
        set {
            this.warningCompositeTemperatureTimeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint CriticalCompositeTemperatureTime {
        get {
            return this.criticalCompositeTemperatureTimeField;
        }
        set {
            this.criticalCompositeTemperatureTimeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CriticalCompositeTemperatureTimeSpecified {
        get {
            return this.criticalCompositeTemperatureTimeFieldSpecified;
        }
        set {
            this.criticalCompositeTemperatureTimeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor1 {
        get {
            return this.temperatureSensor1Field;
        }
        set {
            this.temperatureSensor1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor1Specified {
        get {
            return this.temperatureSensor1FieldSpecified;
        }
        set {
            this.temperatureSensor1FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor2 {
        get {
            return this.temperatureSensor2Field;
        }
        set {
            this.temperatureSensor2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor2Specified {
        get {
            return this.temperatureSensor2FieldSpecified;
        }
        set {
            this.temperatureSensor2FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor3 {
        get {
            return this.temperatureSensor3Field;
        }
        set {
            this.temperatureSensor3Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor3Specified {
        get {
            return this.temperatureSensor3FieldSpecified;
        }
        set {
            this.temperatureSensor3FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor4 {
        get {
            return this.temperatureSensor4Field;
        }
        set {
            this.temperatureSensor4Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor4Specified {
        get {
            return this.temperatureSensor4FieldSpecified;
        }
        set {
            this.temperatureSensor4FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor5 {
        get {
            return this.temperatureSensor5Field;
        }
        set {
            this.temperatureSensor5Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor5Specified {
        get {
            return this.temperatureSensor5FieldSpecified;
        }
        set {
            this.temperatureSensor5FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor6 {
        get {
            return this.temperatureSensor6Field;
        }
        set {
            this.temperatureSensor6Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor6Specified {
        get {
            return this.temperatureSensor6FieldSpecified;
        }
        set {
            this.temperatureSensor6FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor7 {
        get {
            return this.temperatureSensor7Field;
        }
        set {
            this.temperatureSensor7Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor7Specified {
        get {
            return this.temperatureSensor7FieldSpecified;
        }
        set {
            this.temperatureSensor7FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TemperatureSensor8 {
        get {
            return this.temperatureSensor8Field;
        }
        set {
            this.temperatureSensor8Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TemperatureSensor8Specified {
        get {
            return this.temperatureSensor8FieldSpecified;
        }
        set {
            this.temperatureSensor8FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort ThermalMgmtTemperature1TransitionCount {
        get {
            return this.thermalMgmtTemperature1TransitionCountField;
        }
        set {
            this.thermalMgmtTemperature1TransitionCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThermalMgmtTemperature1TransitionCountSpecified {
        get {
            return this.thermalMgmtTemperature1TransitionCountFieldSpecified;
        }
        set {
            this.thermalMgmtTemperature1TransitionCountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort ThermalMgmtTemperature2TransitionCount {
        get {
            return this.thermalMgmtTemperature2TransitionCountField;
        }
        set {
            this.thermalMgmtTemperature2TransitionCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThermalMgmtTemperature2TransitionCountSpecified {
        get {
            return this.thermalMgmtTemperature2TransitionCountFieldSpecified;
        }
        set {
            this.thermalMgmtTemperature2TransitionCountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TotalTimeForThermalMgmtTemperature1 {
        get {
            return this.totalTimeForThermalMgmtTemperature1Field;
        }
        set {
            this.totalTimeForThermalMgmtTemperature1Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalTimeForThermalMgmtTemperature1Specified {
        get {
            return this.totalTimeForThermalMgmtTemperature1FieldSpecified;
        }
        set {
            this.totalTimeForThermalMgmtTemperature1FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ushort TotalTimeForThermalMgmtTemperature2 {
        get {
            return this.totalTimeForThermalMgmtTemperature2Field;
        }
        set {
            this.totalTimeForThermalMgmtTemperature2Field = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalTimeForThermalMgmtTemperature2Specified {
        get {
            return this.totalTimeForThermalMgmtTemperature2FieldSpecified;
        }
        set {
            this.totalTimeForThermalMgmtTemperature2FieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte ReAssignedSectorCount {
        get {
            return this.reAssignedSectorCountField;
        }
        set {
            this.reAssignedSectorCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReAssignedSectorCountSpecified {
        get {
            return this.reAssignedSectorCountFieldSpecified;
        }
        set {
            this.reAssignedSectorCountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte ProgramFailCountWorstCaseComponent {
        get {
            return this.programFailCountWorstCaseComponentField;
        }
        set {
            this.programFailCountWorstCaseComponentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProgramFailCountWorstCaseComponentSpecified {
        get {
            return this.programFailCountWorstCaseComponentFieldSpecified;
        }
        set {
            this.programFailCountWorstCaseComponentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte ProgramFailCountSSDTotal {
        get {
            return this.programFailCountSSDTotalField;
        }
        set {
            this.programFailCountSSDTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProgramFailCountSSDTotalSpecified {
        get {
            return this.programFailCountSSDTotalFieldSpecified;
        }
        set {
            this.programFailCountSSDTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte EraseFailCountWorstCaseComponent {
        get {
            return this.eraseFailCountWorstCaseComponentField;
        }
        set {
            this.eraseFailCountWorstCaseComponentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EraseFailCountWorstCaseComponentSpecified {
        get {
            return this.eraseFailCountWorstCaseComponentFieldSpecified;
        }
        set {
            this.eraseFailCountWorstCaseComponentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte EraseFailCountSSDTotal {
        get {
            return this.eraseFailCountSSDTotalField;
        }
        set {
            this.eraseFailCountSSDTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EraseFailCountSSDTotalSpecified {
        get {
            return this.eraseFailCountSSDTotalFieldSpecified;
        }
        set {
            this.eraseFailCountSSDTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte WearLevelingCount {
        get {
            return this.wearLevelingCountField;
        }
        set {
            this.wearLevelingCountField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WearLevelingCountSpecified {
        get {
            return this.wearLevelingCountFieldSpecified;
        }
        set {
            this.wearLevelingCountFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte UsedReservedBlockCountWorstCaseComponent {
        get {
            return this.usedReservedBlockCountWorstCaseComponentField;
        }
        set {
            this.usedReservedBlockCountWorstCaseComponentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UsedReservedBlockCountWorstCaseComponentSpecified {
        get {
            return this.usedReservedBlockCountWorstCaseComponentFieldSpecified;
        }
        set {
            this.usedReservedBlockCountWorstCaseComponentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public byte UsedReservedBlockCountSSDTotal {
        get {
            return this.usedReservedBlockCountSSDTotalField;
        }
        set {
            this.usedReservedBlockCountSSDTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UsedReservedBlockCountSSDTotalSpecified {
        get {
            return this.usedReservedBlockCountSSDTotalFieldSpecified;
        }
        set {
            this.usedReservedBlockCountSSDTotalFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public uint ReservedBlockCountSSDTotal {
        get {
            return this.reservedBlockCountSSDTotalField;
        }
        set {
            this.reservedBlockCountSSDTotalField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReservedBlockCountSSDTotalSpecified {
        get {
            return this.reservedBlockCountSSDTotalFieldSpecified;
        }
        set {
            this.reservedBlockCountSSDTotalFieldSpecified = value;
        }
    }
}
}
