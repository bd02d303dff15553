namespace Torritix.SupportAssist.Services.Geocity {
    using System.Xml.Serialization;
    using TorritixUpdate.Plugin;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DCSA_Summary_LogHardware_InfoBattery {
        
        private string hardwareInfoGUIDField;
        
        private string indexField;
        
        private string manufacture_DateField;
        
        private string serial_NumberField;
        
        private string chemistryField;
        
        private string design_Capacity_mAHField;
        
        private string nameField;
        
        private string mfg_NameField;
        
        private string fullChargeCapacityField;
        
        private string cycle_CountField;
        
        private string ePPIDField;
        
        private float discharge_Time_minsField;
        
        private bool discharge_Time_minsFieldSpecified;
        
        private short discharge_Depth_0_5_PctField;
        
        private bool discharge_Depth_0_5_PctFieldSpecified;
        
        private short discharge_Depth_5_10_PctField;
        
        private bool discharge_Depth_5_10_PctFieldSpecified;
        
        private short discharge_Depth_10_20_PctField;
        
        private bool discharge_Depth_10_20_PctFieldSpecified;
        
        private short discharge_Depth_20_40_PctField;
        
        private bool discharge_Depth_20_40_PctFieldSpecified;
        
        private short discharge_Depth_40_60_PctField;
        
        private bool discharge_Depth_40_60_PctFieldSpecified;
        
        private short discharge_Depth_60_80_PctField;
        
        private bool discharge_Depth_60_80_PctFieldSpecified;
        
        private short discharge_Depth_80_100_PctField;
        
        private bool discharge_Depth_80_100_PctFieldSpecified;
        
        private short discharge_Start_Point_100_94_PctField;
        
        private bool discharge_Start_Point_100_94_PctFieldSpecified;
        
        private short discharge_Start_Point_94_70_PctField;
        
        private bool discharge_Start_Point_94_70_PctFieldSpecified;
        
        private short discharge_Start_Point_70_50_PctField;
        
        private bool discharge_Start_Point_70_50_PctFieldSpecified;
        
        private short discharge_Start_Point_50_30_PctField;
        
        private bool discharge_Start_Point_50_30_PctFieldSpecified;
        
        private short discharge_Start_Point_30_10_PctField;
        
        private bool discharge_Start_Point_30_10_PctFieldSpecified;
        
        private short discharge_Start_Point_0_10_PctField;
        
        private bool discharge_Start_Point_0_10_PctFieldSpecified;
        
        private short discharge_Sessions_With_End_10_15Field;
        
        private bool discharge_Sessions_With_End_10_15FieldSpecified;
        
        private short discharge_Sessions_With_End_5_10Field;
        
        private bool discharge_Sessions_With_End_5_10FieldSpecified;
        
        private short discharge_Sessions_With_End_LT_5Field;
        
        private bool discharge_Sessions_With_End_LT_5FieldSpecified;
        
        private float discharge_Temp_AvgField;
        
        private bool discharge_Temp_AvgFieldSpecified;
        
        private float discharge_Temp_Std_DevField;
        
        private bool discharge_Temp_Std_DevFieldSpecified;
        
        private short discharge_Temp_MaxField;
        
        private bool discharge_Temp_MaxFieldSpecified;
        
        private short discharge_Temp_MinField;
        
        private bool discharge_Temp_MinFieldSpecified;
        
        private float discharge_mA_AvgField;
        
        private bool discharge_mA_AvgFieldSpecified;
        
        private float discharge_mA_Std_DevField;
        
        private bool discharge_mA_Std_DevFieldSpecified;
        
        private string discharge_mA_MaxField;
        
        private string discharge_mA_MinField;
        
        private float discharge_mV_AvgField;
        
        private bool discharge_mV_AvgFieldSpecified;
        
        private float discharge_mV_Std_DevField;
        
        private bool discharge_mV_Std_DevFieldSpecified;
        
        private string discharge_mV_MaxField;
        
        private string discharge_mV_MinField;
        
        private float discharge_Power_W_AvgField;
        
        private bool discharge_Power_W_AvgFieldSpecified;
        
        private float discharge_Power_W_Std_DevField;
        
        private bool discharge_Power_W_Std_DevFieldSpecified;
        
        private string discharge_Power_W_MaxField;
        
        private string discharge_Power_W_MinField;
        
        private short discharge_Power_0_5W_PctField;
        
        private bool discharge_Power_0_5W_PctFieldSpecified;
        
        private short discharge_Power_5_10W_PctField;
        
        private bool discharge_Power_5_10W_PctFieldSpecified;
        
        private short discharge_Power_10_15W_PctField;
        
        private bool discharge_Power_10_15W_PctFieldSpecified;
        
        private short discharge_Power_15_20W_PctField;
        
        private bool discharge_Power_15_20W_PctFieldSpecified;
        
        private short discharge_Power_20_25W_PctField;
        
        private bool discharge_Power_20_25W_PctFieldSpecified;
        
        private short discharge_Power_25_30W_PctField;
        
        private bool discharge_Power_25_30W_PctFieldSpecified;
        
        private short discharge_Power_30_40W_PctField;
        
        private bool discharge_Power_30_40W_PctFieldSpecified;
        
        private short discharge_Power_40_50W_PctField;
        
        private bool discharge_Power_40_50W_PctFieldSpecified;
        
        private short discharge_Power_50_60W_PctField;
        
        private bool discharge_Power_50_60W_PctFieldSpecified;
        
        private short discharge_Power_GT60W_PctField;
        
        private bool discharge_Power_GT60W_PctFieldSpecified;
        
        private float charge_Time_minsField;
        
        private bool charge_Time_minsFieldSpecified;
        
        private short charge_Number_Full_Charge_SessionsField;
        
        private bool charge_Number_Full_Charge_SessionsFieldSpecified;
        
        private short charge_Number_Partial_Charge_SessionsField;
        
        private bool charge_Number_Partial_Charge_SessionsFieldSpecified;
        
        private float charge_Temp_AvgField;
        
        private bool charge_Temp_AvgFieldSpecified;
        
        private float charge_Temp_Std_DevField;
        
        private bool charge_Temp_Std_DevFieldSpecified;
        
        private short charge_Temp_MaxField;
        
        private bool charge_Temp_MaxFieldSpecified;
        
        private short charge_Temp_MinField;
        
        private bool charge_Temp_MinFieldSpecified;
        
        private float charge_mA_AvgField;
        
        private bool charge_mA_AvgFieldSpecified;
        
        private float charge_mA_Std_DevField;
        
        private bool charge_mA_Std_DevFieldSpecified;
        
        private string charge_mA_MaxField;
        
        private string charge_mA_MinField;
        
        private float charge_mV_AvgField;
        
        private bool charge_mV_AvgFieldSpecified;
        
        private float charge_mV_Std_DevField;
        
        private bool charge_mV_Std_DevFieldSpecified;
        
        private string charge_mV_MaxField;
        
        private string charge_mV_MinField;
        
        private float charge_Power_W_RSOC_LE_60_AvgField;
        
        private bool charge_Power_W_RSOC_LE_60_AvgFieldSpecified;
        
        private float charge_Power_W_RSOC_LE_60_Std_DevField;
        
        private bool charge_Power_W_RSOC_LE_60_Std_DevFieldSpecified;
        
        private short charge_Power_W_RSOC_LE_60_MaxField;
        
        private bool charge_Power_W_RSOC_LE_60_MaxFieldSpecified;
        
        private short charge_Power_W_RSOC_LE_60_MinField;
        
        private bool charge_Power_W_RSOC_LE_60_MinFieldSpecified;
        
        private float charge_Power_W_RSOC_LGT_60_AvgField;
        
        private bool charge_Power_W_RSOC_LGT_60_AvgFieldSpecified;
        
        private float charge_Power_W_RSOC_LGT_60_Std_DevField;
        
        private bool charge_Power_W_RSOC_LGT_60_Std_DevFieldSpecified;
        
        private short charge_Power_W_RSOC_LGT_60_MaxField;
        
        private bool charge_Power_W_RSOC_LGT_60_MaxFieldSpecified;
        
        private short charge_Power_W_RSOC_LGT_60_MinField;
        
        private bool charge_Power_W_RSOC_LGT_60_MinFieldSpecified;
        
        private float dwell_Time_minsField;
        
        private bool dwell_Time_minsFieldSpecified;
        
        private float dwell_Avg_RSOC_LevelField;
        
        private bool dwell_Avg_RSOC_LevelFieldSpecified;
        
        private float dwell_Temp_AvgField;
        
        private bool dwell_Temp_AvgFieldSpecified;
        
        private float dwell_Temp_Std_DevField;
        
        private bool dwell_Temp_Std_DevFieldSpecified;
        
        private string dwell_Temp_MaxField;
        
        private string dwell_Temp_MinField;
        
        private DCSA_Summary_LogHardware_InfoBatteryBMUData bMUDataField;
        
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
        public string Manufacture_Date {
            get {
                return this.manufacture_DateField;
            }
            set {
                this.manufacture_DateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Serial_Number {
            get {
                return this.serial_NumberField;
            }
            set {
                this.serial_NumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Chemistry {
            get {
                return this.chemistryField;
            }
            set {
                this.chemistryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Design_Capacity_mAH {
            get {
                return this.design_Capacity_mAHField;
            }
            set {
                this.design_Capacity_mAHField = value;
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
        public string Mfg_Name {
            get {
                return this.mfg_NameField;
            }
            set {
                this.mfg_NameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string FullChargeCapacity {
            get {
                return this.fullChargeCapacityField;
            }
            set {
                this.fullChargeCapacityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Cycle_Count {
            get {
                return this.cycle_CountField;
            }
            set {
                this.cycle_CountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ePPID {
            get {
                return this.ePPIDField;
            }
            set {
                this.ePPIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_Time_mins {
            get {
                return this.discharge_Time_minsField;
            }
            set {
                this.discharge_Time_minsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Time_minsSpecified {
            get {
                return this.discharge_Time_minsFieldSpecified;
            }
            set {
                this.discharge_Time_minsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_0_5_Pct {
            get {
                return this.discharge_Depth_0_5_PctField;
            }
            set {
                this.discharge_Depth_0_5_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_0_5_PctSpecified {
            get {
                return this.discharge_Depth_0_5_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_0_5_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_5_10_Pct {
            get {
                return this.discharge_Depth_5_10_PctField;
            }
            set {
                this.discharge_Depth_5_10_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_5_10_PctSpecified {
            get {
                return this.discharge_Depth_5_10_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_5_10_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_10_20_Pct {
            get {
                return this.discharge_Depth_10_20_PctField;
            }
            set {
                this.discharge_Depth_10_20_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_10_20_PctSpecified {
            get {
                return this.discharge_Depth_10_20_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_10_20_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_20_40_Pct {
            get {
                return this.discharge_Depth_20_40_PctField;
            }
            set {
                this.discharge_Depth_20_40_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_20_40_PctSpecified {
            get {
                return this.discharge_Depth_20_40_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_20_40_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_40_60_Pct {
            get {
                return this.discharge_Depth_40_60_PctField;
            }
            set {
                this.discharge_Depth_40_60_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_40_60_PctSpecified {
            get {
                return this.discharge_Depth_40_60_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_40_60_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_60_80_Pct {
            get {
                return this.discharge_Depth_60_80_PctField;
            }
            set {
                this.discharge_Depth_60_80_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_60_80_PctSpecified {
            get {
                return this.discharge_Depth_60_80_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_60_80_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Depth_80_100_Pct {
            get {
                return this.discharge_Depth_80_100_PctField;
            }
            set {
                this.discharge_Depth_80_100_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Depth_80_100_PctSpecified {
            get {
                return this.discharge_Depth_80_100_PctFieldSpecified;
            }
            set {
                this.discharge_Depth_80_100_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_100_94_Pct {
            get {
                return this.discharge_Start_Point_100_94_PctField;
            }
            set {
                this.discharge_Start_Point_100_94_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_100_94_PctSpecified {
            get {
                return this.discharge_Start_Point_100_94_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_100_94_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_94_70_Pct {
            get {
                return this.discharge_Start_Point_94_70_PctField;
            }
            set {
                this.discharge_Start_Point_94_70_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_94_70_PctSpecified {
            get {
                return this.discharge_Start_Point_94_70_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_94_70_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_70_50_Pct {
            get {
                return this.discharge_Start_Point_70_50_PctField;
            }
            set {
                this.discharge_Start_Point_70_50_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_70_50_PctSpecified {
            get {
                return this.discharge_Start_Point_70_50_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_70_50_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_50_30_Pct {
            get {
                return this.discharge_Start_Point_50_30_PctField;
            }
            set {
                this.discharge_Start_Point_50_30_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_50_30_PctSpecified {
            get {
                return this.discharge_Start_Point_50_30_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_50_30_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_30_10_Pct {
            get {
                return this.discharge_Start_Point_30_10_PctField;
            }
            set {
                this.discharge_Start_Point_30_10_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_30_10_PctSpecified {
            get {
                return this.discharge_Start_Point_30_10_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_30_10_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Start_Point_0_10_Pct {
            get {
                return this.discharge_Start_Point_0_10_PctField;
            }
            set {
                this.discharge_Start_Point_0_10_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Start_Point_0_10_PctSpecified {
            get {
                return this.discharge_Start_Point_0_10_PctFieldSpecified;
            }
            set {
                this.discharge_Start_Point_0_10_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Sessions_With_End_10_15 {
            get {
                return this.discharge_Sessions_With_End_10_15Field;
            }
            set {
                this.discharge_Sessions_With_End_10_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Sessions_With_End_10_15Specified {
            get {
                return this.discharge_Sessions_With_End_10_15FieldSpecified;
            }
            set {
                this.discharge_Sessions_With_End_10_15FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Sessions_With_End_5_10 {
            get {
                return this.discharge_Sessions_With_End_5_10Field;
            }
            set {
                this.discharge_Sessions_With_End_5_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Sessions_With_End_5_10Specified {
            get {
                return this.discharge_Sessions_With_End_5_10FieldSpecified;
            }
            set {
                this.discharge_Sessions_With_End_5_10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Sessions_With_End_LT_5 {
            get {
                return this.discharge_Sessions_With_End_LT_5Field;
            }
            set {
                this.discharge_Sessions_With_End_LT_5Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Sessions_With_End_LT_5Specified {
            get {
                return this.discharge_Sessions_With_End_LT_5FieldSpecified;
            }
            set {
                this.discharge_Sessions_With_End_LT_5FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_Temp_Avg {
            get {
                return this.discharge_Temp_AvgField;
            }
            set {
                this.discharge_Temp_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Temp_AvgSpecified {
            get {
                return this.discharge_Temp_AvgFieldSpecified;
            }
            set {
                this.discharge_Temp_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_Temp_Std_Dev {
            get {
                return this.discharge_Temp_Std_DevField;
            }
            set {
                this.discharge_Temp_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Temp_Std_DevSpecified {
            get {
                return this.discharge_Temp_Std_DevFieldSpecified;
            }
            set {
                this.discharge_Temp_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Temp_Max {
            get {
                return this.discharge_Temp_MaxField;
            }
            set {
                this.discharge_Temp_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Temp_MaxSpecified {
            get {
                return this.discharge_Temp_MaxFieldSpecified;
            }
            set {
                this.discharge_Temp_MaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Temp_Min {
            get {
                return this.discharge_Temp_MinField;
            }
            set {
                this.discharge_Temp_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Temp_MinSpecified {
            get {
                return this.discharge_Temp_MinFieldSpecified;
            }
            set {
                this.discharge_Temp_MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_mA_Avg {
            get {
                return this.discharge_mA_AvgField;
            }
            set {
                this.discharge_mA_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_mA_AvgSpecified {
            get {
                return this.discharge_mA_AvgFieldSpecified;
            }
            set {
                this.discharge_mA_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_mA_Std_Dev {
            get {
                return this.discharge_mA_Std_DevField;
            }
            set {
                this.discharge_mA_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_mA_Std_DevSpecified {
            get {
                return this.discharge_mA_Std_DevFieldSpecified;
            }
            set {
                this.discharge_mA_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_mA_Max {
            get {
                return this.discharge_mA_MaxField;
            }
            set {
                this.discharge_mA_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_mA_Min {
            get {
                return this.discharge_mA_MinField;
            }
            set {
                this.discharge_mA_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_mV_Avg {
            get {
                return this.discharge_mV_AvgField;
            }
            set {
                this.discharge_mV_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_mV_AvgSpecified {
            get {
                return this.discharge_mV_AvgFieldSpecified;
            }
            set {
                this.discharge_mV_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_mV_Std_Dev {
            get {
                return this.discharge_mV_Std_DevField;
            }
            set {
                this.discharge_mV_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_mV_Std_DevSpecified {
            get {
                return this.discharge_mV_Std_DevFieldSpecified;
            }
            set {
                this.discharge_mV_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_mV_Max {
            get {
                return this.discharge_mV_MaxField;
            }
            set {
                this.discharge_mV_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_mV_Min {
            get {
                return this.discharge_mV_MinField;
            }
            set {
                this.discharge_mV_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_Power_W_Avg {
            get {
                return this.discharge_Power_W_AvgField;
            }
            set {
                this.discharge_Power_W_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_W_AvgSpecified {
            get {
                return this.discharge_Power_W_AvgFieldSpecified;
            }
            set {
                this.discharge_Power_W_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Discharge_Power_W_Std_Dev {
            get {
                return this.discharge_Power_W_Std_DevField;
            }
            set {
                this.discharge_Power_W_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_W_Std_DevSpecified {
            get {
                return this.discharge_Power_W_Std_DevFieldSpecified;
            }
            set {
                this.discharge_Power_W_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_Power_W_Max {
            get {
                return this.discharge_Power_W_MaxField;
            }
            set {
                this.discharge_Power_W_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Discharge_Power_W_Min {
            get {
                return this.discharge_Power_W_MinField;
            }
            set {
                this.discharge_Power_W_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_0_5W_Pct {
            get {
                return this.discharge_Power_0_5W_PctField;
            }
            set {
                this.discharge_Power_0_5W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_0_5W_PctSpecified {
            get {
                return this.discharge_Power_0_5W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_0_5W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_5_10W_Pct {
            get {
                return this.discharge_Power_5_10W_PctField;
            }
            set {
                this.discharge_Power_5_10W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_5_10W_PctSpecified {
            get {
                return this.discharge_Power_5_10W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_5_10W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_10_15W_Pct {
            get {
                return this.discharge_Power_10_15W_PctField;
            }
            set {
                this.discharge_Power_10_15W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_10_15W_PctSpecified {
            get {
                return this.discharge_Power_10_15W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_10_15W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_15_20W_Pct {
            get {
                return this.discharge_Power_15_20W_PctField;
            }
            set {
                this.discharge_Power_15_20W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_15_20W_PctSpecified {
            get {
                return this.discharge_Power_15_20W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_15_20W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_20_25W_Pct {
            get {
                return this.discharge_Power_20_25W_PctField;
            }
            set {
                this.discharge_Power_20_25W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_20_25W_PctSpecified {
            get {
                return this.discharge_Power_20_25W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_20_25W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_25_30W_Pct {
            get {
                return this.discharge_Power_25_30W_PctField;
            }
            set {
                this.discharge_Power_25_30W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_25_30W_PctSpecified {
            get {
                return this.discharge_Power_25_30W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_25_30W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_30_40W_Pct {
            get {
                return this.discharge_Power_30_40W_PctField;
            }
            set {
                this.discharge_Power_30_40W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_30_40W_PctSpecified {
            get {
                return this.discharge_Power_30_40W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_30_40W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_40_50W_Pct {
            get {
                return this.discharge_Power_40_50W_PctField;
            }
            set {
                this.discharge_Power_40_50W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_40_50W_PctSpecified {
            get {
                return this.discharge_Power_40_50W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_40_50W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_50_60W_Pct {
            get {
                return this.discharge_Power_50_60W_PctField;
            }
            set {
                this.discharge_Power_50_60W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_50_60W_PctSpecified {
            get {
                return this.discharge_Power_50_60W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_50_60W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Discharge_Power_GT60W_Pct {
            get {
                return this.discharge_Power_GT60W_PctField;
            }
            set {
                this.discharge_Power_GT60W_PctField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Discharge_Power_GT60W_PctSpecified {
            get {
                return this.discharge_Power_GT60W_PctFieldSpecified;
            }
            set {
                this.discharge_Power_GT60W_PctFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Time_mins {
            get {
                return this.charge_Time_minsField;
            }
            set {
                this.charge_Time_minsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Time_minsSpecified {
            get {
                return this.charge_Time_minsFieldSpecified;
            }
            set {
                this.charge_Time_minsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Number_Full_Charge_Sessions {
            get {
                return this.charge_Number_Full_Charge_SessionsField;
            }
            set {
                this.charge_Number_Full_Charge_SessionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Number_Full_Charge_SessionsSpecified {
            get {
                return this.charge_Number_Full_Charge_SessionsFieldSpecified;
            }
            set {
                this.charge_Number_Full_Charge_SessionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Number_Partial_Charge_Sessions {
            get {
                return this.charge_Number_Partial_Charge_SessionsField;
            }
            set {
                this.charge_Number_Partial_Charge_SessionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Number_Partial_Charge_SessionsSpecified {
            get {
                return this.charge_Number_Partial_Charge_SessionsFieldSpecified;
            }
            set {
                this.charge_Number_Partial_Charge_SessionsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Temp_Avg {
            get {
                return this.charge_Temp_AvgField;
            }
            set {
                this.charge_Temp_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Temp_AvgSpecified {
            get {
                return this.charge_Temp_AvgFieldSpecified;
            }
            set {
                this.charge_Temp_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Temp_Std_Dev {
            get {
                return this.charge_Temp_Std_DevField;
            }
            set {
                this.charge_Temp_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Temp_Std_DevSpecified {
            get {
                return this.charge_Temp_Std_DevFieldSpecified;
            }
            set {
                this.charge_Temp_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Temp_Max {
            get {
                return this.charge_Temp_MaxField;
            }
            set {
                this.charge_Temp_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Temp_MaxSpecified {
            get {
                return this.charge_Temp_MaxFieldSpecified;
            }
            set {
                this.charge_Temp_MaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Temp_Min {
            get {
                return this.charge_Temp_MinField;
            }
            set {
                this.charge_Temp_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Temp_MinSpecified {
            get {
                return this.charge_Temp_MinFieldSpecified;
            }
            set {
                this.charge_Temp_MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_mA_Avg {
            get {
                return this.charge_mA_AvgField;
            }
            set {
                this.charge_mA_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_mA_AvgSpecified {
            get {
                return this.charge_mA_AvgFieldSpecified;
            }
            set {
                this.charge_mA_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_mA_Std_Dev {
            get {
                return this.charge_mA_Std_DevField;
            }
            set {
                this.charge_mA_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_mA_Std_DevSpecified {
            get {
                return this.charge_mA_Std_DevFieldSpecified;
            }
            set {
                this.charge_mA_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Charge_mA_Max {
            get {
                return this.charge_mA_MaxField;
            }
            set {
                this.charge_mA_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Charge_mA_Min {
            get {
                return this.charge_mA_MinField;
            }
            set {
                this.charge_mA_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_mV_Avg {
            get {
                return this.charge_mV_AvgField;
            }
            set {
                this.charge_mV_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_mV_AvgSpecified {
            get {
                return this.charge_mV_AvgFieldSpecified;
            }
            set {
                this.charge_mV_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_mV_Std_Dev {
            get {
                return this.charge_mV_Std_DevField;
            }
            set {
                this.charge_mV_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_mV_Std_DevSpecified {
            get {
                return this.charge_mV_Std_DevFieldSpecified;
            }
            set {
                this.charge_mV_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Charge_mV_Max {
            get {
                return this.charge_mV_MaxField;
            }
            set {
                this.charge_mV_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Charge_mV_Min {
            get {
                return this.charge_mV_MinField;
            }
            set {
                this.charge_mV_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Power_W_RSOC_LE_60_Avg {
            get {
                return this.charge_Power_W_RSOC_LE_60_AvgField;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LE_60_AvgSpecified {
            get {
                return this.charge_Power_W_RSOC_LE_60_AvgFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Power_W_RSOC_LE_60_Std_Dev {
            get {
                return this.charge_Power_W_RSOC_LE_60_Std_DevField;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LE_60_Std_DevSpecified {
            get {
                return this.charge_Power_W_RSOC_LE_60_Std_DevFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Power_W_RSOC_LE_60_Max {
            get {
                return this.charge_Power_W_RSOC_LE_60_MaxField;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LE_60_MaxSpecified {
            get {
                return this.charge_Power_W_RSOC_LE_60_MaxFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_MaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Power_W_RSOC_LE_60_Min {
            get {
                return this.charge_Power_W_RSOC_LE_60_MinField;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LE_60_MinSpecified {
            get {
                return this.charge_Power_W_RSOC_LE_60_MinFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LE_60_MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Power_W_RSOC_LGT_60_Avg {
            get {
                return this.charge_Power_W_RSOC_LGT_60_AvgField;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LGT_60_AvgSpecified {
            get {
                return this.charge_Power_W_RSOC_LGT_60_AvgFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Charge_Power_W_RSOC_LGT_60_Std_Dev {
            get {
                return this.charge_Power_W_RSOC_LGT_60_Std_DevField;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LGT_60_Std_DevSpecified {
            get {
                return this.charge_Power_W_RSOC_LGT_60_Std_DevFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Power_W_RSOC_LGT_60_Max {
            get {
                return this.charge_Power_W_RSOC_LGT_60_MaxField;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LGT_60_MaxSpecified {
            get {
                return this.charge_Power_W_RSOC_LGT_60_MaxFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_MaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Charge_Power_W_RSOC_LGT_60_Min {
            get {
                return this.charge_Power_W_RSOC_LGT_60_MinField;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Charge_Power_W_RSOC_LGT_60_MinSpecified {
            get {
                return this.charge_Power_W_RSOC_LGT_60_MinFieldSpecified;
            }
            set {
                this.charge_Power_W_RSOC_LGT_60_MinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Dwell_Time_mins {
            get {
                return this.dwell_Time_minsField;
            }
            set {
                this.dwell_Time_minsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dwell_Time_minsSpecified {
            get {
                return this.dwell_Time_minsFieldSpecified;
            }
            set {
                this.dwell_Time_minsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Dwell_Avg_RSOC_Level {
            get {
                return this.dwell_Avg_RSOC_LevelField;
            }
            set {
                this.dwell_Avg_RSOC_LevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dwell_Avg_RSOC_LevelSpecified {
            get {
                return this.dwell_Avg_RSOC_LevelFieldSpecified;
            }
            set {
                this.dwell_Avg_RSOC_LevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Dwell_Temp_Avg {
            get {
                return this.dwell_Temp_AvgField;
            }
            set {
                this.dwell_Temp_AvgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dwell_Temp_AvgSpecified {
            get {
                return this.dwell_Temp_AvgFieldSpecified;
            }
            set {
                this.dwell_Temp_AvgFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Dwell_Temp_Std_Dev {
            get {
                return this.dwell_Temp_Std_DevField;
            }
            set {
                this.dwell_Temp_Std_DevField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Dwell_Temp_Std_DevSpecified {
            get {
                return this.dwell_Temp_Std_DevFieldSpecified;
            }
            set {
                this.dwell_Temp_Std_DevFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Dwell_Temp_Max {
            get {
                return this.dwell_Temp_MaxField;
            }
            set {
                this.dwell_Temp_MaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string Dwell_Temp_Min {
            get {
                return this.dwell_Temp_MinField;
            }
            set {
                this.dwell_Temp_MinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DCSA_Summary_LogHardware_InfoBatteryBMUData BMUData {
            get {
                return this.bMUDataField;
            }
            set {
                this.bMUDataField = value;
            }
        }
    }
}
