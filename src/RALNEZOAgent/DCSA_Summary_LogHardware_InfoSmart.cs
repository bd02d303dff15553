namespace RALNEZOAgent
{
    using Torritix.Jalrifen.Common.Summary_Log;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DCSA_Summary_LogHardware_InfoSmart
    {
        private string hardwareInfoGUIDField;

        private string indexField;

        private string nameField;

        private string ePPIDField;

        private string modelField;

        private float temp_AvgField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string HardwareInfoGUID
        {
            get
            {
                return this.hardwareInfoGUIDField;
            }
            set
            {
                this.hardwareInfoGUIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Index
        {
            get
            {
                return this.indexField;
            }
            set
            {
                this.indexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ePPID
        {
            get
            {
                return this.ePPIDField;
            }
            set
            {
                this.ePPIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Temp_Avg
        {
            get
            {
                return this.temp_AvgField;
            }
            set
            {
                this.temp_AvgField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_AvgSpecified
        {
            get
            {
                return this.temp_AvgFieldSpecified;
            }
            set
            {
                this.temp_AvgFieldSpecified = value;
            }
        }

        private bool temp_AvgFieldSpecified;

        private float temp_Std_DevField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Temp_Std_Dev
        {
            get
            {
                return this.temp_Std_DevField;
            }
            set
            {
                this.temp_Std_DevField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_Std_DevSpecified
        {
            get
            {
                return this.temp_Std_DevFieldSpecified;
            }
            set
            {
                this.temp_Std_DevFieldSpecified = value;
            }
        }

        private bool temp_Std_DevFieldSpecified;

        private short temp_MaxField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_Max
        {
            get
            {
                return this.temp_MaxField;
            }
            set
            {
                this.temp_MaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_MaxSpecified
        {
            get
            {
                return this.temp_MaxFieldSpecified;
            }
            set
            {
                this.temp_MaxFieldSpecified = value;
            }
        }

        private bool temp_MaxFieldSpecified;

        private short temp_MinField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_Min
        {
            get
            {
                return this.temp_MinField;
            }
            set
            {
                this.temp_MinField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_MinSpecified
        {
            get
            {
                return this.temp_MinFieldSpecified;
            }
            set
            {
                this.temp_MinFieldSpecified = value;
            }
        }

        private bool temp_MinFieldSpecified;

        private short temp_0_30_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_0_30_Pct
        {
            get
            {
                return this.temp_0_30_PctField;
            }
            set
            {
                this.temp_0_30_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_0_30_PctSpecified
        {
            get
            {
                return this.temp_0_30_PctFieldSpecified;
            }
            set
            {
                this.temp_0_30_PctFieldSpecified = value;
            }
        }

        private bool temp_0_30_PctFieldSpecified;

        private short temp_30_40_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_30_40_Pct
        {
            get
            {
                return this.temp_30_40_PctField;
            }
            set
            {
                this.temp_30_40_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_30_40_PctSpecified
        {
            get
            {
                return this.temp_30_40_PctFieldSpecified;
            }
            set
            {
                this.temp_30_40_PctFieldSpecified = value;
            }
        }

        private bool temp_30_40_PctFieldSpecified;

        private short temp_40_50_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_40_50_Pct
        {
            get
            {
                return this.temp_40_50_PctField;
            }
            set
            {
                this.temp_40_50_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_40_50_PctSpecified
        {
            get
            {
                return this.temp_40_50_PctFieldSpecified;
            }
            set
            {
                this.temp_40_50_PctFieldSpecified = value;
            }
        }

        private bool temp_40_50_PctFieldSpecified;

        private short temp_50_60_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_50_60_Pct
        {
            get
            {
                return this.temp_50_60_PctField;
            }
            set
            {
                this.temp_50_60_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_50_60_PctSpecified
        {
            get
            {
                return this.temp_50_60_PctFieldSpecified;
            }
            set
            {
                this.temp_50_60_PctFieldSpecified = value;
            }
        }

        private bool temp_50_60_PctFieldSpecified;

        private short temp_60_70_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_60_70_Pct
        {
            get
            {
                return this.temp_60_70_PctField;
            }
            set
            {
                this.temp_60_70_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_60_70_PctSpecified
        {
            get
            {
                return this.temp_60_70_PctFieldSpecified;
            }
            set
            {
                this.temp_60_70_PctFieldSpecified = value;
            }
        }

        private bool temp_60_70_PctFieldSpecified;

        private short temp_70_80_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Temp_70_80_Pct
        {
            get
            {
                return this.temp_70_80_PctField;
            }
            set
            {
                this.temp_70_80_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Temp_70_80_PctSpecified
        {
            get
            {
                return this.temp_70_80_PctFieldSpecified;
            }
            set
            {
                this.temp_70_80_PctFieldSpecified = value;
            }
        }

        private bool temp_70_80_PctFieldSpecified;

        private string temp_GT_80_PctField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Temp_GT_80_Pct
        {
            get
            {
                return this.temp_GT_80_PctField;
            }
            set
            {
                this.temp_GT_80_PctField = value;
            }
        }

        private int shock_EventsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Shock_Events
        {
            get
            {
                return this.shock_EventsField;
            }
            set
            {
                this.shock_EventsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Shock_EventsSpecified
        {
            get
            {
                return this.shock_EventsFieldSpecified;
            }
            set
            {
                this.shock_EventsFieldSpecified = value;
            }
        }

        private bool shock_EventsFieldSpecified;

        private byte shock_Events_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Shock_Events_Normalized
        {
            get
            {
                return this.shock_Events_NormalizedField;
            }
            set
            {
                this.shock_Events_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Shock_Events_NormalizedSpecified
        {
            get
            {
                return this.shock_Events_NormalizedFieldSpecified;
            }
            set
            {
                this.shock_Events_NormalizedFieldSpecified = value;
            }
        }

        private bool shock_Events_NormalizedFieldSpecified;

        private byte shock_Events_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Shock_Events_Worst
        {
            get
            {
                return this.shock_Events_WorstField;
            }
            set
            {
                this.shock_Events_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Shock_Events_WorstSpecified
        {
            get
            {
                return this.shock_Events_WorstFieldSpecified;
            }
            set
            {
                this.shock_Events_WorstFieldSpecified = value;
            }
        }

        private bool shock_Events_WorstFieldSpecified;

        private byte shock_Events_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Shock_Events_Threshold
        {
            get
            {
                return this.shock_Events_ThresholdField;
            }
            set
            {
                this.shock_Events_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Shock_Events_ThresholdSpecified
        {
            get
            {
                return this.shock_Events_ThresholdFieldSpecified;
            }
            set
            {
                this.shock_Events_ThresholdFieldSpecified = value;
            }
        }

        private bool shock_Events_ThresholdFieldSpecified;

        private long blks_ReadField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Blks_Read
        {
            get
            {
                return this.blks_ReadField;
            }
            set
            {
                this.blks_ReadField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_ReadSpecified
        {
            get
            {
                return this.blks_ReadFieldSpecified;
            }
            set
            {
                this.blks_ReadFieldSpecified = value;
            }
        }

        private bool blks_ReadFieldSpecified;

        private byte blks_Read_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Read_Normalized
        {
            get
            {
                return this.blks_Read_NormalizedField;
            }
            set
            {
                this.blks_Read_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Read_NormalizedSpecified
        {
            get
            {
                return this.blks_Read_NormalizedFieldSpecified;
            }
            set
            {
                this.blks_Read_NormalizedFieldSpecified = value;
            }
        }

        private bool blks_Read_NormalizedFieldSpecified;

        private byte blks_Read_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Read_Worst
        {
            get
            {
                return this.blks_Read_WorstField;
            }
            set
            {
                this.blks_Read_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Read_WorstSpecified
        {
            get
            {
                return this.blks_Read_WorstFieldSpecified;
            }
            set
            {
                this.blks_Read_WorstFieldSpecified = value;
            }
        }

        private bool blks_Read_WorstFieldSpecified;

        private byte blks_Read_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Read_Threshold
        {
            get
            {
                return this.blks_Read_ThresholdField;
            }
            set
            {
                this.blks_Read_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Read_ThresholdSpecified
        {
            get
            {
                return this.blks_Read_ThresholdFieldSpecified;
            }
            set
            {
                this.blks_Read_ThresholdFieldSpecified = value;
            }
        }

        private bool blks_Read_ThresholdFieldSpecified;

        private long blks_WrittenField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Blks_Written
        {
            get
            {
                return this.blks_WrittenField;
            }
            set
            {
                this.blks_WrittenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_WrittenSpecified
        {
            get
            {
                return this.blks_WrittenFieldSpecified;
            }
            set
            {
                this.blks_WrittenFieldSpecified = value;
            }
        }

        private bool blks_WrittenFieldSpecified;

        private byte blks_Written_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Written_Normalized
        {
            get
            {
                return this.blks_Written_NormalizedField;
            }
            set
            {
                this.blks_Written_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Written_NormalizedSpecified
        {
            get
            {
                return this.blks_Written_NormalizedFieldSpecified;
            }
            set
            {
                this.blks_Written_NormalizedFieldSpecified = value;
            }
        }

        private bool blks_Written_NormalizedFieldSpecified;

        private byte blks_Written_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Written_Worst
        {
            get
            {
                return this.blks_Written_WorstField;
            }
            set
            {
                this.blks_Written_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Written_WorstSpecified
        {
            get
            {
                return this.blks_Written_WorstFieldSpecified;
            }
            set
            {
                this.blks_Written_WorstFieldSpecified = value;
            }
        }

        private bool blks_Written_WorstFieldSpecified;

        private byte blks_Written_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Blks_Written_Threshold
        {
            get
            {
                return this.blks_Written_ThresholdField;
            }
            set
            {
                this.blks_Written_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Blks_Written_ThresholdSpecified
        {
            get
            {
                return this.blks_Written_ThresholdFieldSpecified;
            }
            set
            {
                this.blks_Written_ThresholdFieldSpecified = value;
            }
        }

        private bool blks_Written_ThresholdFieldSpecified;

        private long start_Stop_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Start_Stop_Count
        {
            get
            {
                return this.start_Stop_CountField;
            }
            set
            {
                this.start_Stop_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Start_Stop_CountSpecified
        {
            get
            {
                return this.start_Stop_CountFieldSpecified;
            }
            set
            {
                this.start_Stop_CountFieldSpecified = value;
            }
        }

        private bool start_Stop_CountFieldSpecified;

        private byte start_Stop_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Start_Stop_Count_Normalized
        {
            get
            {
                return this.start_Stop_Count_NormalizedField;
            }
            set
            {
                this.start_Stop_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Start_Stop_Count_NormalizedSpecified
        {
            get
            {
                return this.start_Stop_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.start_Stop_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool start_Stop_Count_NormalizedFieldSpecified;

        private byte start_Stop_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Start_Stop_Count_Worst
        {
            get
            {
                return this.start_Stop_Count_WorstField;
            }
            set
            {
                this.start_Stop_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Start_Stop_Count_WorstSpecified
        {
            get
            {
                return this.start_Stop_Count_WorstFieldSpecified;
            }
            set
            {
                this.start_Stop_Count_WorstFieldSpecified = value;
            }
        }

        private bool start_Stop_Count_WorstFieldSpecified;

        private byte start_Stop_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Start_Stop_Count_Threshold
        {
            get
            {
                return this.start_Stop_Count_ThresholdField;
            }
            set
            {
                this.start_Stop_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Start_Stop_Count_ThresholdSpecified
        {
            get
            {
                return this.start_Stop_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.start_Stop_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool start_Stop_Count_ThresholdFieldSpecified;

        private long load_Unload_Cycle_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Load_Unload_Cycle_Count
        {
            get
            {
                return this.load_Unload_Cycle_CountField;
            }
            set
            {
                this.load_Unload_Cycle_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Load_Unload_Cycle_CountSpecified
        {
            get
            {
                return this.load_Unload_Cycle_CountFieldSpecified;
            }
            set
            {
                this.load_Unload_Cycle_CountFieldSpecified = value;
            }
        }

        private bool load_Unload_Cycle_CountFieldSpecified;

        private byte load_Unload_Cycle_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Load_Unload_Cycle_Count_Normalized
        {
            get
            {
                return this.load_Unload_Cycle_Count_NormalizedField;
            }
            set
            {
                this.load_Unload_Cycle_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Load_Unload_Cycle_Count_NormalizedSpecified
        {
            get
            {
                return this.load_Unload_Cycle_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.load_Unload_Cycle_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool load_Unload_Cycle_Count_NormalizedFieldSpecified;

        private byte load_Unload_Cycle_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Load_Unload_Cycle_Count_Worst
        {
            get
            {
                return this.load_Unload_Cycle_Count_WorstField;
            }
            set
            {
                this.load_Unload_Cycle_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Load_Unload_Cycle_Count_WorstSpecified
        {
            get
            {
                return this.load_Unload_Cycle_Count_WorstFieldSpecified;
            }
            set
            {
                this.load_Unload_Cycle_Count_WorstFieldSpecified = value;
            }
        }

        private bool load_Unload_Cycle_Count_WorstFieldSpecified;

        private byte load_Unload_Cycle_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Load_Unload_Cycle_Count_Threshold
        {
            get
            {
                return this.load_Unload_Cycle_Count_ThresholdField;
            }
            set
            {
                this.load_Unload_Cycle_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Load_Unload_Cycle_Count_ThresholdSpecified
        {
            get
            {
                return this.load_Unload_Cycle_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.load_Unload_Cycle_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool load_Unload_Cycle_Count_ThresholdFieldSpecified;

        private long power_On_HoursField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Power_On_Hours
        {
            get
            {
                return this.power_On_HoursField;
            }
            set
            {
                this.power_On_HoursField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_On_HoursSpecified
        {
            get
            {
                return this.power_On_HoursFieldSpecified;
            }
            set
            {
                this.power_On_HoursFieldSpecified = value;
            }
        }

        private bool power_On_HoursFieldSpecified;

        private byte power_On_Hours_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_On_Hours_Normalized
        {
            get
            {
                return this.power_On_Hours_NormalizedField;
            }
            set
            {
                this.power_On_Hours_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_On_Hours_NormalizedSpecified
        {
            get
            {
                return this.power_On_Hours_NormalizedFieldSpecified;
            }
            set
            {
                this.power_On_Hours_NormalizedFieldSpecified = value;
            }
        }

        private bool power_On_Hours_NormalizedFieldSpecified;

        private byte power_On_Hours_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_On_Hours_Worst
        {
            get
            {
                return this.power_On_Hours_WorstField;
            }
            set
            {
                this.power_On_Hours_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_On_Hours_WorstSpecified
        {
            get
            {
                return this.power_On_Hours_WorstFieldSpecified;
            }
            set
            {
                this.power_On_Hours_WorstFieldSpecified = value;
            }
        }

        private bool power_On_Hours_WorstFieldSpecified;

        private byte power_On_Hours_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_On_Hours_Threshold
        {
            get
            {
                return this.power_On_Hours_ThresholdField;
            }
            set
            {
                this.power_On_Hours_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_On_Hours_ThresholdSpecified
        {
            get
            {
                return this.power_On_Hours_ThresholdFieldSpecified;
            }
            set
            {
                this.power_On_Hours_ThresholdFieldSpecified = value;
            }
        }

        private bool power_On_Hours_ThresholdFieldSpecified;

        private long reAlloc_Sector_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long ReAlloc_Sector_Count
        {
            get
            {
                return this.reAlloc_Sector_CountField;
            }
            set
            {
                this.reAlloc_Sector_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReAlloc_Sector_CountSpecified
        {
            get
            {
                return this.reAlloc_Sector_CountFieldSpecified;
            }
            set
            {
                this.reAlloc_Sector_CountFieldSpecified = value;
            }
        }

        private bool reAlloc_Sector_CountFieldSpecified;

        private byte reAlloc_Sector_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte ReAlloc_Sector_Count_Normalized
        {
            get
            {
                return this.reAlloc_Sector_Count_NormalizedField;
            }
            set
            {
                this.reAlloc_Sector_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReAlloc_Sector_Count_NormalizedSpecified
        {
            get
            {
                return this.reAlloc_Sector_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.reAlloc_Sector_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool reAlloc_Sector_Count_NormalizedFieldSpecified;

        private byte reAlloc_Sector_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte ReAlloc_Sector_Count_Worst
        {
            get
            {
                return this.reAlloc_Sector_Count_WorstField;
            }
            set
            {
                this.reAlloc_Sector_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReAlloc_Sector_Count_WorstSpecified
        {
            get
            {
                return this.reAlloc_Sector_Count_WorstFieldSpecified;
            }
            set
            {
                this.reAlloc_Sector_Count_WorstFieldSpecified = value;
            }
        }

        private bool reAlloc_Sector_Count_WorstFieldSpecified;

        private byte reAlloc_Sector_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte ReAlloc_Sector_Count_Threshold
        {
            get
            {
                return this.reAlloc_Sector_Count_ThresholdField;
            }
            set
            {
                this.reAlloc_Sector_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReAlloc_Sector_Count_ThresholdSpecified
        {
            get
            {
                return this.reAlloc_Sector_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.reAlloc_Sector_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool reAlloc_Sector_Count_ThresholdFieldSpecified;

        private long head_Flying_HoursField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Head_Flying_Hours
        {
            get
            {
                return this.head_Flying_HoursField;
            }
            set
            {
                this.head_Flying_HoursField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Head_Flying_HoursSpecified
        {
            get
            {
                return this.head_Flying_HoursFieldSpecified;
            }
            set
            {
                this.head_Flying_HoursFieldSpecified = value;
            }
        }

        private bool head_Flying_HoursFieldSpecified;

        private byte head_Flying_Hours_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Head_Flying_Hours_Normalized
        {
            get
            {
                return this.head_Flying_Hours_NormalizedField;
            }
            set
            {
                this.head_Flying_Hours_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Head_Flying_Hours_NormalizedSpecified
        {
            get
            {
                return this.head_Flying_Hours_NormalizedFieldSpecified;
            }
            set
            {
                this.head_Flying_Hours_NormalizedFieldSpecified = value;
            }
        }

        private bool head_Flying_Hours_NormalizedFieldSpecified;

        private byte head_Flying_Hours_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Head_Flying_Hours_Worst
        {
            get
            {
                return this.head_Flying_Hours_WorstField;
            }
            set
            {
                this.head_Flying_Hours_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Head_Flying_Hours_WorstSpecified
        {
            get
            {
                return this.head_Flying_Hours_WorstFieldSpecified;
            }
            set
            {
                this.head_Flying_Hours_WorstFieldSpecified = value;
            }
        }

        private bool head_Flying_Hours_WorstFieldSpecified;

        private byte head_Flying_Hours_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Head_Flying_Hours_Threshold
        {
            get
            {
                return this.head_Flying_Hours_ThresholdField;
            }
            set
            {
                this.head_Flying_Hours_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Head_Flying_Hours_ThresholdSpecified
        {
            get
            {
                return this.head_Flying_Hours_ThresholdFieldSpecified;
            }
            set
            {
                this.head_Flying_Hours_ThresholdFieldSpecified = value;
            }
        }

        private bool head_Flying_Hours_ThresholdFieldSpecified;

        private long raw_Read_Error_RateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Raw_Read_Error_Rate
        {
            get
            {
                return this.raw_Read_Error_RateField;
            }
            set
            {
                this.raw_Read_Error_RateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Raw_Read_Error_RateSpecified
        {
            get
            {
                return this.raw_Read_Error_RateFieldSpecified;
            }
            set
            {
                this.raw_Read_Error_RateFieldSpecified = value;
            }
        }

        private bool raw_Read_Error_RateFieldSpecified;

        private byte raw_Read_Error_Rate_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Raw_Read_Error_Rate_Normalized
        {
            get
            {
                return this.raw_Read_Error_Rate_NormalizedField;
            }
            set
            {
                this.raw_Read_Error_Rate_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Raw_Read_Error_Rate_NormalizedSpecified
        {
            get
            {
                return this.raw_Read_Error_Rate_NormalizedFieldSpecified;
            }
            set
            {
                this.raw_Read_Error_Rate_NormalizedFieldSpecified = value;
            }
        }

        private bool raw_Read_Error_Rate_NormalizedFieldSpecified;

        private byte raw_Read_Error_Rate_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Raw_Read_Error_Rate_Worst
        {
            get
            {
                return this.raw_Read_Error_Rate_WorstField;
            }
            set
            {
                this.raw_Read_Error_Rate_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Raw_Read_Error_Rate_WorstSpecified
        {
            get
            {
                return this.raw_Read_Error_Rate_WorstFieldSpecified;
            }
            set
            {
                this.raw_Read_Error_Rate_WorstFieldSpecified = value;
            }
        }

        private bool raw_Read_Error_Rate_WorstFieldSpecified;

        private byte raw_Read_Error_Rate_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Raw_Read_Error_Rate_Threshold
        {
            get
            {
                return this.raw_Read_Error_Rate_ThresholdField;
            }
            set
            {
                this.raw_Read_Error_Rate_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Raw_Read_Error_Rate_ThresholdSpecified
        {
            get
            {
                return this.raw_Read_Error_Rate_ThresholdFieldSpecified;
            }
            set
            {
                this.raw_Read_Error_Rate_ThresholdFieldSpecified = value;
            }
        }

        private bool raw_Read_Error_Rate_ThresholdFieldSpecified;

        private long spin_Up_TimeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Spin_Up_Time
        {
            get
            {
                return this.spin_Up_TimeField;
            }
            set
            {
                this.spin_Up_TimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Spin_Up_TimeSpecified
        {
            get
            {
                return this.spin_Up_TimeFieldSpecified;
            }
            set
            {
                this.spin_Up_TimeFieldSpecified = value;
            }
        }

        private bool spin_Up_TimeFieldSpecified;

        private byte spin_Up_Time_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Spin_Up_Time_Normalized
        {
            get
            {
                return this.spin_Up_Time_NormalizedField;
            }
            set
            {
                this.spin_Up_Time_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Spin_Up_Time_NormalizedSpecified
        {
            get
            {
                return this.spin_Up_Time_NormalizedFieldSpecified;
            }
            set
            {
                this.spin_Up_Time_NormalizedFieldSpecified = value;
            }
        }

        private bool spin_Up_Time_NormalizedFieldSpecified;

        private byte spin_Up_Time_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Spin_Up_Time_Worst
        {
            get
            {
                return this.spin_Up_Time_WorstField;
            }
            set
            {
                this.spin_Up_Time_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Spin_Up_Time_WorstSpecified
        {
            get
            {
                return this.spin_Up_Time_WorstFieldSpecified;
            }
            set
            {
                this.spin_Up_Time_WorstFieldSpecified = value;
            }
        }

        private bool spin_Up_Time_WorstFieldSpecified;

        private byte spin_Up_Time_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Spin_Up_Time_Threshold
        {
            get
            {
                return this.spin_Up_Time_ThresholdField;
            }
            set
            {
                this.spin_Up_Time_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Spin_Up_Time_ThresholdSpecified
        {
            get
            {
                return this.spin_Up_Time_ThresholdFieldSpecified;
            }
            set
            {
                this.spin_Up_Time_ThresholdFieldSpecified = value;
            }
        }

        private bool spin_Up_Time_ThresholdFieldSpecified;

        private long free_Fall_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Free_Fall_Count
        {
            get
            {
                return this.free_Fall_CountField;
            }
            set
            {
                this.free_Fall_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Free_Fall_CountSpecified
        {
            get
            {
                return this.free_Fall_CountFieldSpecified;
            }
            set
            {
                this.free_Fall_CountFieldSpecified = value;
            }
        }

        private bool free_Fall_CountFieldSpecified;

        private byte free_Fall_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Free_Fall_Count_Normalized
        {
            get
            {
                return this.free_Fall_Count_NormalizedField;
            }
            set
            {
                this.free_Fall_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Free_Fall_Count_NormalizedSpecified
        {
            get
            {
                return this.free_Fall_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.free_Fall_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool free_Fall_Count_NormalizedFieldSpecified;

        private byte free_Fall_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Free_Fall_Count_Worst
        {
            get
            {
                return this.free_Fall_Count_WorstField;
            }
            set
            {
                this.free_Fall_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Free_Fall_Count_WorstSpecified
        {
            get
            {
                return this.free_Fall_Count_WorstFieldSpecified;
            }
            set
            {
                this.free_Fall_Count_WorstFieldSpecified = value;
            }
        }

        private bool free_Fall_Count_WorstFieldSpecified;

        private byte free_Fall_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Free_Fall_Count_Threshold
        {
            get
            {
                return this.free_Fall_Count_ThresholdField;
            }
            set
            {
                this.free_Fall_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Free_Fall_Count_ThresholdSpecified
        {
            get
            {
                return this.free_Fall_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.free_Fall_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool free_Fall_Count_ThresholdFieldSpecified;

        private long power_Cycle_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Power_Cycle_Count
        {
            get
            {
                return this.power_Cycle_CountField;
            }
            set
            {
                this.power_Cycle_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_Cycle_CountSpecified
        {
            get
            {
                return this.power_Cycle_CountFieldSpecified;
            }
            set
            {
                this.power_Cycle_CountFieldSpecified = value;
            }
        }

        private bool power_Cycle_CountFieldSpecified;

        private byte power_Cycle_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_Cycle_Count_Normalized
        {
            get
            {
                return this.power_Cycle_Count_NormalizedField;
            }
            set
            {
                this.power_Cycle_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_Cycle_Count_NormalizedSpecified
        {
            get
            {
                return this.power_Cycle_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.power_Cycle_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool power_Cycle_Count_NormalizedFieldSpecified;

        private byte power_Cycle_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_Cycle_Count_Worst
        {
            get
            {
                return this.power_Cycle_Count_WorstField;
            }
            set
            {
                this.power_Cycle_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_Cycle_Count_WorstSpecified
        {
            get
            {
                return this.power_Cycle_Count_WorstFieldSpecified;
            }
            set
            {
                this.power_Cycle_Count_WorstFieldSpecified = value;
            }
        }

        private bool power_Cycle_Count_WorstFieldSpecified;

        private byte power_Cycle_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Power_Cycle_Count_Threshold
        {
            get
            {
                return this.power_Cycle_Count_ThresholdField;
            }
            set
            {
                this.power_Cycle_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Power_Cycle_Count_ThresholdSpecified
        {
            get
            {
                return this.power_Cycle_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.power_Cycle_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool power_Cycle_Count_ThresholdFieldSpecified;

        private long program_Fail_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Program_Fail_Count
        {
            get
            {
                return this.program_Fail_CountField;
            }
            set
            {
                this.program_Fail_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_CountSpecified
        {
            get
            {
                return this.program_Fail_CountFieldSpecified;
            }
            set
            {
                this.program_Fail_CountFieldSpecified = value;
            }
        }

        private bool program_Fail_CountFieldSpecified;

        private byte program_Fail_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Normalized
        {
            get
            {
                return this.program_Fail_Count_NormalizedField;
            }
            set
            {
                this.program_Fail_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_NormalizedSpecified
        {
            get
            {
                return this.program_Fail_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_NormalizedFieldSpecified;

        private byte program_Fail_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Worst
        {
            get
            {
                return this.program_Fail_Count_WorstField;
            }
            set
            {
                this.program_Fail_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_WorstSpecified
        {
            get
            {
                return this.program_Fail_Count_WorstFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_WorstFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_WorstFieldSpecified;

        private byte program_Fail_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Threshold
        {
            get
            {
                return this.program_Fail_Count_ThresholdField;
            }
            set
            {
                this.program_Fail_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_ThresholdSpecified
        {
            get
            {
                return this.program_Fail_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_ThresholdFieldSpecified;

        private long erase_Fail_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Erase_Fail_Count
        {
            get
            {
                return this.erase_Fail_CountField;
            }
            set
            {
                this.erase_Fail_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_CountSpecified
        {
            get
            {
                return this.erase_Fail_CountFieldSpecified;
            }
            set
            {
                this.erase_Fail_CountFieldSpecified = value;
            }
        }

        private bool erase_Fail_CountFieldSpecified;

        private byte erase_Fail_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Normalized
        {
            get
            {
                return this.erase_Fail_Count_NormalizedField;
            }
            set
            {
                this.erase_Fail_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_NormalizedSpecified
        {
            get
            {
                return this.erase_Fail_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_NormalizedFieldSpecified;

        private byte erase_Fail_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Worst
        {
            get
            {
                return this.erase_Fail_Count_WorstField;
            }
            set
            {
                this.erase_Fail_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_WorstSpecified
        {
            get
            {
                return this.erase_Fail_Count_WorstFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_WorstFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_WorstFieldSpecified;

        private byte erase_Fail_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Threshold
        {
            get
            {
                return this.erase_Fail_Count_ThresholdField;
            }
            set
            {
                this.erase_Fail_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_ThresholdSpecified
        {
            get
            {
                return this.erase_Fail_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_ThresholdFieldSpecified;

        private long wear_Leveling_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Wear_Leveling_Count
        {
            get
            {
                return this.wear_Leveling_CountField;
            }
            set
            {
                this.wear_Leveling_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wear_Leveling_CountSpecified
        {
            get
            {
                return this.wear_Leveling_CountFieldSpecified;
            }
            set
            {
                this.wear_Leveling_CountFieldSpecified = value;
            }
        }

        private bool wear_Leveling_CountFieldSpecified;

        private byte wear_Leveling_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Wear_Leveling_Count_Normalized
        {
            get
            {
                return this.wear_Leveling_Count_NormalizedField;
            }
            set
            {
                this.wear_Leveling_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wear_Leveling_Count_NormalizedSpecified
        {
            get
            {
                return this.wear_Leveling_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.wear_Leveling_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool wear_Leveling_Count_NormalizedFieldSpecified;

        private byte wear_Leveling_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Wear_Leveling_Count_Worst
        {
            get
            {
                return this.wear_Leveling_Count_WorstField;
            }
            set
            {
                this.wear_Leveling_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wear_Leveling_Count_WorstSpecified
        {
            get
            {
                return this.wear_Leveling_Count_WorstFieldSpecified;
            }
            set
            {
                this.wear_Leveling_Count_WorstFieldSpecified = value;
            }
        }

        private bool wear_Leveling_Count_WorstFieldSpecified;

        private byte wear_Leveling_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Wear_Leveling_Count_Threshold
        {
            get
            {
                return this.wear_Leveling_Count_ThresholdField;
            }
            set
            {
                this.wear_Leveling_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Wear_Leveling_Count_ThresholdSpecified
        {
            get
            {
                return this.wear_Leveling_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.wear_Leveling_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool wear_Leveling_Count_ThresholdFieldSpecified;

        private long user_Rsvd_Block_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long User_Rsvd_Block_Count
        {
            get
            {
                return this.user_Rsvd_Block_CountField;
            }
            set
            {
                this.user_Rsvd_Block_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_CountSpecified
        {
            get
            {
                return this.user_Rsvd_Block_CountFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_CountFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_CountFieldSpecified;

        private byte user_Rsvd_Block_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Normalized
        {
            get
            {
                return this.user_Rsvd_Block_Count_NormalizedField;
            }
            set
            {
                this.user_Rsvd_Block_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_NormalizedSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_NormalizedFieldSpecified;

        private byte user_Rsvd_Block_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Worst
        {
            get
            {
                return this.user_Rsvd_Block_Count_WorstField;
            }
            set
            {
                this.user_Rsvd_Block_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_WorstSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_WorstFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_WorstFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_WorstFieldSpecified;

        private byte user_Rsvd_Block_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Threshold
        {
            get
            {
                return this.user_Rsvd_Block_Count_ThresholdField;
            }
            set
            {
                this.user_Rsvd_Block_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_ThresholdSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_ThresholdFieldSpecified;

        private long user_Rsvd_Block_Count_TotalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long User_Rsvd_Block_Count_Total
        {
            get
            {
                return this.user_Rsvd_Block_Count_TotalField;
            }
            set
            {
                this.user_Rsvd_Block_Count_TotalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_TotalSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_TotalFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_TotalFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_TotalFieldSpecified;

        private byte user_Rsvd_Block_Count_Total_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Total_Normalized
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_NormalizedField;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_Total_NormalizedSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_NormalizedFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_NormalizedFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_Total_NormalizedFieldSpecified;

        private byte user_Rsvd_Block_Count_Total_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Total_Worst
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_WorstField;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_Total_WorstSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_WorstFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_WorstFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_Total_WorstFieldSpecified;

        private byte user_Rsvd_Block_Count_Total_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte User_Rsvd_Block_Count_Total_Threshold
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_ThresholdField;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool User_Rsvd_Block_Count_Total_ThresholdSpecified
        {
            get
            {
                return this.user_Rsvd_Block_Count_Total_ThresholdFieldSpecified;
            }
            set
            {
                this.user_Rsvd_Block_Count_Total_ThresholdFieldSpecified = value;
            }
        }

        private bool user_Rsvd_Block_Count_Total_ThresholdFieldSpecified;

        private long unused_Rsvd_Block_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Unused_Rsvd_Block_Count
        {
            get
            {
                return this.unused_Rsvd_Block_CountField;
            }
            set
            {
                this.unused_Rsvd_Block_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unused_Rsvd_Block_CountSpecified
        {
            get
            {
                return this.unused_Rsvd_Block_CountFieldSpecified;
            }
            set
            {
                this.unused_Rsvd_Block_CountFieldSpecified = value;
            }
        }

        private bool unused_Rsvd_Block_CountFieldSpecified;

        private byte unused_Rsvd_Block_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Unused_Rsvd_Block_Count_Normalized
        {
            get
            {
                return this.unused_Rsvd_Block_Count_NormalizedField;
            }
            set
            {
                this.unused_Rsvd_Block_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unused_Rsvd_Block_Count_NormalizedSpecified
        {
            get
            {
                return this.unused_Rsvd_Block_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.unused_Rsvd_Block_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool unused_Rsvd_Block_Count_NormalizedFieldSpecified;

        private byte unused_Rsvd_Block_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Unused_Rsvd_Block_Count_Worst
        {
            get
            {
                return this.unused_Rsvd_Block_Count_WorstField;
            }
            set
            {
                this.unused_Rsvd_Block_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unused_Rsvd_Block_Count_WorstSpecified
        {
            get
            {
                return this.unused_Rsvd_Block_Count_WorstFieldSpecified;
            }
            set
            {
                this.unused_Rsvd_Block_Count_WorstFieldSpecified = value;
            }
        }

        private bool unused_Rsvd_Block_Count_WorstFieldSpecified;

        private byte unused_Rsvd_Block_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Unused_Rsvd_Block_Count_Threshold
        {
            get
            {
                return this.unused_Rsvd_Block_Count_ThresholdField;
            }
            set
            {
                this.unused_Rsvd_Block_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Unused_Rsvd_Block_Count_ThresholdSpecified
        {
            get
            {
                return this.unused_Rsvd_Block_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.unused_Rsvd_Block_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool unused_Rsvd_Block_Count_ThresholdFieldSpecified;

        private long program_Fail_Count_TotalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Program_Fail_Count_Total
        {
            get
            {
                return this.program_Fail_Count_TotalField;
            }
            set
            {
                this.program_Fail_Count_TotalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_TotalSpecified
        {
            get
            {
                return this.program_Fail_Count_TotalFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_TotalFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_TotalFieldSpecified;

        private byte program_Fail_Count_Total_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Total_Normalized
        {
            get
            {
                return this.program_Fail_Count_Total_NormalizedField;
            }
            set
            {
                this.program_Fail_Count_Total_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_Total_NormalizedSpecified
        {
            get
            {
                return this.program_Fail_Count_Total_NormalizedFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_Total_NormalizedFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_Total_NormalizedFieldSpecified;

        private byte program_Fail_Count_Total_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Total_Worst
        {
            get
            {
                return this.program_Fail_Count_Total_WorstField;
            }
            set
            {
                this.program_Fail_Count_Total_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_Total_WorstSpecified
        {
            get
            {
                return this.program_Fail_Count_Total_WorstFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_Total_WorstFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_Total_WorstFieldSpecified;

        private byte program_Fail_Count_Total_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Fail_Count_Total_Threshold
        {
            get
            {
                return this.program_Fail_Count_Total_ThresholdField;
            }
            set
            {
                this.program_Fail_Count_Total_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Fail_Count_Total_ThresholdSpecified
        {
            get
            {
                return this.program_Fail_Count_Total_ThresholdFieldSpecified;
            }
            set
            {
                this.program_Fail_Count_Total_ThresholdFieldSpecified = value;
            }
        }

        private bool program_Fail_Count_Total_ThresholdFieldSpecified;

        private long erase_Fail_Count_TotalField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Erase_Fail_Count_Total
        {
            get
            {
                return this.erase_Fail_Count_TotalField;
            }
            set
            {
                this.erase_Fail_Count_TotalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_TotalSpecified
        {
            get
            {
                return this.erase_Fail_Count_TotalFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_TotalFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_TotalFieldSpecified;

        private byte erase_Fail_Count_Total_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Total_Normalized
        {
            get
            {
                return this.erase_Fail_Count_Total_NormalizedField;
            }
            set
            {
                this.erase_Fail_Count_Total_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_Total_NormalizedSpecified
        {
            get
            {
                return this.erase_Fail_Count_Total_NormalizedFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_Total_NormalizedFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_Total_NormalizedFieldSpecified;

        private byte erase_Fail_Count_Total_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Total_Worst
        {
            get
            {
                return this.erase_Fail_Count_Total_WorstField;
            }
            set
            {
                this.erase_Fail_Count_Total_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_Total_WorstSpecified
        {
            get
            {
                return this.erase_Fail_Count_Total_WorstFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_Total_WorstFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_Total_WorstFieldSpecified;

        private byte erase_Fail_Count_Total_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Erase_Fail_Count_Total_Threshold
        {
            get
            {
                return this.erase_Fail_Count_Total_ThresholdField;
            }
            set
            {
                this.erase_Fail_Count_Total_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Erase_Fail_Count_Total_ThresholdSpecified
        {
            get
            {
                return this.erase_Fail_Count_Total_ThresholdFieldSpecified;
            }
            set
            {
                this.erase_Fail_Count_Total_ThresholdFieldSpecified = value;
            }
        }

        private bool erase_Fail_Count_Total_ThresholdFieldSpecified;

        private long uncorrectable_Error_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Uncorrectable_Error_Count
        {
            get
            {
                return this.uncorrectable_Error_CountField;
            }
            set
            {
                this.uncorrectable_Error_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Uncorrectable_Error_CountSpecified
        {
            get
            {
                return this.uncorrectable_Error_CountFieldSpecified;
            }
            set
            {
                this.uncorrectable_Error_CountFieldSpecified = value;
            }
        }

        private bool uncorrectable_Error_CountFieldSpecified;

        private byte uncorrectable_Error_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Uncorrectable_Error_Count_Normalized
        {
            get
            {
                return this.uncorrectable_Error_Count_NormalizedField;
            }
            set
            {
                this.uncorrectable_Error_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Uncorrectable_Error_Count_NormalizedSpecified
        {
            get
            {
                return this.uncorrectable_Error_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.uncorrectable_Error_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool uncorrectable_Error_Count_NormalizedFieldSpecified;

        private byte uncorrectable_Error_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Uncorrectable_Error_Count_Worst
        {
            get
            {
                return this.uncorrectable_Error_Count_WorstField;
            }
            set
            {
                this.uncorrectable_Error_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Uncorrectable_Error_Count_WorstSpecified
        {
            get
            {
                return this.uncorrectable_Error_Count_WorstFieldSpecified;
            }
            set
            {
                this.uncorrectable_Error_Count_WorstFieldSpecified = value;
            }
        }

        private bool uncorrectable_Error_Count_WorstFieldSpecified;

        private byte uncorrectable_Error_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Uncorrectable_Error_Count_Threshold
        {
            get
            {
                return this.uncorrectable_Error_Count_ThresholdField;
            }
            set
            {
                this.uncorrectable_Error_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Uncorrectable_Error_Count_ThresholdSpecified
        {
            get
            {
                return this.uncorrectable_Error_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.uncorrectable_Error_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool uncorrectable_Error_Count_ThresholdFieldSpecified;

        private long ecc_RateField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Ecc_Rate
        {
            get
            {
                return this.ecc_RateField;
            }
            set
            {
                this.ecc_RateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ecc_RateSpecified
        {
            get
            {
                return this.ecc_RateFieldSpecified;
            }
            set
            {
                this.ecc_RateFieldSpecified = value;
            }
        }

        private bool ecc_RateFieldSpecified;

        private byte ecc_Rate_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Ecc_Rate_Normalized
        {
            get
            {
                return this.ecc_Rate_NormalizedField;
            }
            set
            {
                this.ecc_Rate_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ecc_Rate_NormalizedSpecified
        {
            get
            {
                return this.ecc_Rate_NormalizedFieldSpecified;
            }
            set
            {
                this.ecc_Rate_NormalizedFieldSpecified = value;
            }
        }

        private bool ecc_Rate_NormalizedFieldSpecified;

        private byte ecc_Rate_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Ecc_Rate_Worst
        {
            get
            {
                return this.ecc_Rate_WorstField;
            }
            set
            {
                this.ecc_Rate_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ecc_Rate_WorstSpecified
        {
            get
            {
                return this.ecc_Rate_WorstFieldSpecified;
            }
            set
            {
                this.ecc_Rate_WorstFieldSpecified = value;
            }
        }

        private bool ecc_Rate_WorstFieldSpecified;

        private byte ecc_Rate_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Ecc_Rate_Threshold
        {
            get
            {
                return this.ecc_Rate_ThresholdField;
            }
            set
            {
                this.ecc_Rate_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Ecc_Rate_ThresholdSpecified
        {
            get
            {
                return this.ecc_Rate_ThresholdFieldSpecified;
            }
            set
            {
                this.ecc_Rate_ThresholdFieldSpecified = value;
            }
        }

        private bool ecc_Rate_ThresholdFieldSpecified;

        private long program_Erase_Cycle_CountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long Program_Erase_Cycle_Count
        {
            get
            {
                return this.program_Erase_Cycle_CountField;
            }
            set
            {
                this.program_Erase_Cycle_CountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Erase_Cycle_CountSpecified
        {
            get
            {
                return this.program_Erase_Cycle_CountFieldSpecified;
            }
            set
            {
                this.program_Erase_Cycle_CountFieldSpecified = value;
            }
        }

        private bool program_Erase_Cycle_CountFieldSpecified;

        private byte program_Erase_Cycle_Count_NormalizedField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Erase_Cycle_Count_Normalized
        {
            get
            {
                return this.program_Erase_Cycle_Count_NormalizedField;
            }
            set
            {
                this.program_Erase_Cycle_Count_NormalizedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Erase_Cycle_Count_NormalizedSpecified
        {
            get
            {
                return this.program_Erase_Cycle_Count_NormalizedFieldSpecified;
            }
            set
            {
                this.program_Erase_Cycle_Count_NormalizedFieldSpecified = value;
            }
        }

        private bool program_Erase_Cycle_Count_NormalizedFieldSpecified;

        private byte program_Erase_Cycle_Count_WorstField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Erase_Cycle_Count_Worst
        {
            get
            {
                return this.program_Erase_Cycle_Count_WorstField;
            }
            set
            {
                this.program_Erase_Cycle_Count_WorstField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Erase_Cycle_Count_WorstSpecified
        {
            get
            {
                return this.program_Erase_Cycle_Count_WorstFieldSpecified;
            }
            set
            {
                this.program_Erase_Cycle_Count_WorstFieldSpecified = value;
            }
        }

        private bool program_Erase_Cycle_Count_WorstFieldSpecified;

        private byte program_Erase_Cycle_Count_ThresholdField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Program_Erase_Cycle_Count_Threshold
        {
            get
            {
                return this.program_Erase_Cycle_Count_ThresholdField;
            }
            set
            {
                this.program_Erase_Cycle_Count_ThresholdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Program_Erase_Cycle_Count_ThresholdSpecified
        {
            get
            {
                return this.program_Erase_Cycle_Count_ThresholdFieldSpecified;
            }
            set
            {
                this.program_Erase_Cycle_Count_ThresholdFieldSpecified = value;
            }
        }

        private bool program_Erase_Cycle_Count_ThresholdFieldSpecified;

        private DCSA_Summary_LogHardware_InfoSmartNVMe_Health nVMe_HealthField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DCSA_Summary_LogHardware_InfoSmartNVMe_Health NVMe_Health
        {
            get
            {
                return this.nVMe_HealthField;
            }
            set
            {
                this.nVMe_HealthField = value;
            }
        }
    }
}
