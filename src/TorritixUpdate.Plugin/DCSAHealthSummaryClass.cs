using System;
using System.Xml.Serialization;

namespace TorritixUpdate.Plugin
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DCSA_Summary_LogHardware_InfoBatteryBMUData
    {

        private PresenceType batteryAnalyticsField;

        private string batteryAnalyticsRawField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PresenceType BatteryAnalytics
        {
            get
            {
                return this.batteryAnalyticsField;
            }
            set
            {
                this.batteryAnalyticsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BatteryAnalyticsRaw
        {
            get
            {
                return this.batteryAnalyticsRawField;
            }
            set
            {
                this.batteryAnalyticsRawField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DCSA_Summary_LogHardware_InfoNBFan
    {

        private string hardwareInfoGUIDField;

        private string indexField;

        private string locationField;

        private short fan_Duty_Cycle_PctField;

        private bool fan_Duty_Cycle_PctFieldSpecified;

        private string rPMField;

        private string peak_Fan_RPMField;

        private float average_Fan_RPMField;

        private bool average_Fan_RPMFieldSpecified;

        private short rPM_0_PctField;

        private bool rPM_0_PctFieldSpecified;

        private short rPM_0_1000_PctField;

        private bool rPM_0_1000_PctFieldSpecified;

        private short rPM_1000_1700_PctField;

        private bool rPM_1000_1700_PctFieldSpecified;

        private short rPM_1700_2200_PctField;

        private bool rPM_1700_2200_PctFieldSpecified;

        private short rPM_2200_2600_PctField;

        private bool rPM_2200_2600_PctFieldSpecified;

        private short rPM_2600_2900_PctField;

        private bool rPM_2600_2900_PctFieldSpecified;

        private short rPM_2900_3100_PctField;

        private bool rPM_2900_3100_PctFieldSpecified;

        private short rPM_3100_3300_PctField;

        private bool rPM_3100_3300_PctFieldSpecified;

        private short rPM_3300_3600_PctField;

        private bool rPM_3300_3600_PctFieldSpecified;

        private short rPM_3600_3900_PctField;

        private bool rPM_3600_3900_PctFieldSpecified;

        private short rPM_3900_4200_PctField;

        private bool rPM_3900_4200_PctFieldSpecified;

        private short rPM_4200_4600_PctField;

        private bool rPM_4200_4600_PctFieldSpecified;

        private short rPM_4600_5100_PctField;

        private bool rPM_4600_5100_PctFieldSpecified;

        private short rPM_5100_5600_PctField;

        private bool rPM_5100_5600_PctFieldSpecified;

        private short rPM_5600_6200_PctField;

        private bool rPM_5600_6200_PctFieldSpecified;

        private short rPM_6200_7000_PctField;

        private bool rPM_6200_7000_PctFieldSpecified;

        private short rPM_GT7000_PctField;

        private bool rPM_GT7000_PctFieldSpecified;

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
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Fan_Duty_Cycle_Pct
        {
            get
            {
                return this.fan_Duty_Cycle_PctField;
            }
            set
            {
                this.fan_Duty_Cycle_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Fan_Duty_Cycle_PctSpecified
        {
            get
            {
                return this.fan_Duty_Cycle_PctFieldSpecified;
            }
            set
            {
                this.fan_Duty_Cycle_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string RPM
        {
            get
            {
                return this.rPMField;
            }
            set
            {
                this.rPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Peak_Fan_RPM
        {
            get
            {
                return this.peak_Fan_RPMField;
            }
            set
            {
                this.peak_Fan_RPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Average_Fan_RPM
        {
            get
            {
                return this.average_Fan_RPMField;
            }
            set
            {
                this.average_Fan_RPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Average_Fan_RPMSpecified
        {
            get
            {
                return this.average_Fan_RPMFieldSpecified;
            }
            set
            {
                this.average_Fan_RPMFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_0_Pct
        {
            get
            {
                return this.rPM_0_PctField;
            }
            set
            {
                this.rPM_0_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_0_PctSpecified
        {
            get
            {
                return this.rPM_0_PctFieldSpecified;
            }
            set
            {
                this.rPM_0_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_0_1000_Pct
        {
            get
            {
                return this.rPM_0_1000_PctField;
            }
            set
            {
                this.rPM_0_1000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_0_1000_PctSpecified
        {
            get
            {
                return this.rPM_0_1000_PctFieldSpecified;
            }
            set
            {
                this.rPM_0_1000_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1000_1700_Pct
        {
            get
            {
                return this.rPM_1000_1700_PctField;
            }
            set
            {
                this.rPM_1000_1700_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1000_1700_PctSpecified
        {
            get
            {
                return this.rPM_1000_1700_PctFieldSpecified;
            }
            set
            {
                this.rPM_1000_1700_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1700_2200_Pct
        {
            get
            {
                return this.rPM_1700_2200_PctField;
            }
            set
            {
                this.rPM_1700_2200_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1700_2200_PctSpecified
        {
            get
            {
                return this.rPM_1700_2200_PctFieldSpecified;
            }
            set
            {
                this.rPM_1700_2200_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_2200_2600_Pct
        {
            get
            {
                return this.rPM_2200_2600_PctField;
            }
            set
            {
                this.rPM_2200_2600_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_2200_2600_PctSpecified
        {
            get
            {
                return this.rPM_2200_2600_PctFieldSpecified;
            }
            set
            {
                this.rPM_2200_2600_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_2600_2900_Pct
        {
            get
            {
                return this.rPM_2600_2900_PctField;
            }
            set
            {
                this.rPM_2600_2900_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_2600_2900_PctSpecified
        {
            get
            {
                return this.rPM_2600_2900_PctFieldSpecified;
            }
            set
            {
                this.rPM_2600_2900_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_2900_3100_Pct
        {
            get
            {
                return this.rPM_2900_3100_PctField;
            }
            set
            {
                this.rPM_2900_3100_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_2900_3100_PctSpecified
        {
            get
            {
                return this.rPM_2900_3100_PctFieldSpecified;
            }
            set
            {
                this.rPM_2900_3100_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3100_3300_Pct
        {
            get
            {
                return this.rPM_3100_3300_PctField;
            }
            set
            {
                this.rPM_3100_3300_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3100_3300_PctSpecified
        {
            get
            {
                return this.rPM_3100_3300_PctFieldSpecified;
            }
            set
            {
                this.rPM_3100_3300_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3300_3600_Pct
        {
            get
            {
                return this.rPM_3300_3600_PctField;
            }
            set
            {
                this.rPM_3300_3600_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3300_3600_PctSpecified
        {
            get
            {
                return this.rPM_3300_3600_PctFieldSpecified;
            }
            set
            {
                this.rPM_3300_3600_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3600_3900_Pct
        {
            get
            {
                return this.rPM_3600_3900_PctField;
            }
            set
            {
                this.rPM_3600_3900_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3600_3900_PctSpecified
        {
            get
            {
                return this.rPM_3600_3900_PctFieldSpecified;
            }
            set
            {
                this.rPM_3600_3900_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3900_4200_Pct
        {
            get
            {
                return this.rPM_3900_4200_PctField;
            }
            set
            {
                this.rPM_3900_4200_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3900_4200_PctSpecified
        {
            get
            {
                return this.rPM_3900_4200_PctFieldSpecified;
            }
            set
            {
                this.rPM_3900_4200_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_4200_4600_Pct
        {
            get
            {
                return this.rPM_4200_4600_PctField;
            }
            set
            {
                this.rPM_4200_4600_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_4200_4600_PctSpecified
        {
            get
            {
                return this.rPM_4200_4600_PctFieldSpecified;
            }
            set
            {
                this.rPM_4200_4600_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_4600_5100_Pct
        {
            get
            {
                return this.rPM_4600_5100_PctField;
            }
            set
            {
                this.rPM_4600_5100_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_4600_5100_PctSpecified
        {
            get
            {
                return this.rPM_4600_5100_PctFieldSpecified;
            }
            set
            {
                this.rPM_4600_5100_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_5100_5600_Pct
        {
            get
            {
                return this.rPM_5100_5600_PctField;
            }
            set
            {
                this.rPM_5100_5600_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_5100_5600_PctSpecified
        {
            get
            {
                return this.rPM_5100_5600_PctFieldSpecified;
            }
            set
            {
                this.rPM_5100_5600_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_5600_6200_Pct
        {
            get
            {
                return this.rPM_5600_6200_PctField;
            }
            set
            {
                this.rPM_5600_6200_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_5600_6200_PctSpecified
        {
            get
            {
                return this.rPM_5600_6200_PctFieldSpecified;
            }
            set
            {
                this.rPM_5600_6200_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_6200_7000_Pct
        {
            get
            {
                return this.rPM_6200_7000_PctField;
            }
            set
            {
                this.rPM_6200_7000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_6200_7000_PctSpecified
        {
            get
            {
                return this.rPM_6200_7000_PctFieldSpecified;
            }
            set
            {
                this.rPM_6200_7000_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_GT7000_Pct
        {
            get
            {
                return this.rPM_GT7000_PctField;
            }
            set
            {
                this.rPM_GT7000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_GT7000_PctSpecified
        {
            get
            {
                return this.rPM_GT7000_PctFieldSpecified;
            }
            set
            {
                this.rPM_GT7000_PctFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class DCSA_Summary_LogHardware_InfoDTFan
    {

        private string hardwareInfoGUIDField;

        private string indexField;

        private string locationField;

        private short fan_Duty_Cycle_PctField;

        private bool fan_Duty_Cycle_PctFieldSpecified;

        private string rPMField;

        private string peak_Fan_RPMField;

        private float average_Fan_RPMField;

        private bool average_Fan_RPMFieldSpecified;

        private short rPM_0_PctField;

        private bool rPM_0_PctFieldSpecified;

        private short rPM_0_500_PctField;

        private bool rPM_0_500_PctFieldSpecified;

        private short rPM_500_900_PctField;

        private bool rPM_500_900_PctFieldSpecified;

        private short rPM_900_1100_PctField;

        private bool rPM_900_1100_PctFieldSpecified;

        private short rPM_1100_1300_PctField;

        private bool rPM_1100_1300_PctFieldSpecified;

        private short rPM_1300_1600_PctField;

        private bool rPM_1300_1600_PctFieldSpecified;

        private short rPM_1600_1900_PctField;

        private bool rPM_1600_1900_PctFieldSpecified;

        private short rPM_1900_2300_PctField;

        private bool rPM_1900_2300_PctFieldSpecified;

        private short rPM_2300_2700_PctField;

        private bool rPM_2300_2700_PctFieldSpecified;

        private short rPM_2700_3100_PctField;

        private bool rPM_2700_3100_PctFieldSpecified;

        private short rPM_3100_3500_PctField;

        private bool rPM_3100_3500_PctFieldSpecified;

        private short rPM_3500_4000_PctField;

        private bool rPM_3500_4000_PctFieldSpecified;

        private short rPM_4000_4500_PctField;

        private bool rPM_4000_4500_PctFieldSpecified;

        private short rPM_4500_5000_PctField;

        private bool rPM_4500_5000_PctFieldSpecified;

        private short rPM_5000_5500_PctField;

        private bool rPM_5000_5500_PctFieldSpecified;

        private short rPM_5500_6000_PctField;

        private bool rPM_5500_6000_PctFieldSpecified;

        private short rPM_GT6000_PctField;

        private bool rPM_GT6000_PctFieldSpecified;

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
        public string Location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short Fan_Duty_Cycle_Pct
        {
            get
            {
                return this.fan_Duty_Cycle_PctField;
            }
            set
            {
                this.fan_Duty_Cycle_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Fan_Duty_Cycle_PctSpecified
        {
            get
            {
                return this.fan_Duty_Cycle_PctFieldSpecified;
            }
            set
            {
                this.fan_Duty_Cycle_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string RPM
        {
            get
            {
                return this.rPMField;
            }
            set
            {
                this.rPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Peak_Fan_RPM
        {
            get
            {
                return this.peak_Fan_RPMField;
            }
            set
            {
                this.peak_Fan_RPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Average_Fan_RPM
        {
            get
            {
                return this.average_Fan_RPMField;
            }
            set
            {
                this.average_Fan_RPMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Average_Fan_RPMSpecified
        {
            get
            {
                return this.average_Fan_RPMFieldSpecified;
            }
            set
            {
                this.average_Fan_RPMFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_0_Pct
        {
            get
            {
                return this.rPM_0_PctField;
            }
            set
            {
                this.rPM_0_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_0_PctSpecified
        {
            get
            {
                return this.rPM_0_PctFieldSpecified;
            }
            set
            {
                this.rPM_0_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_0_500_Pct
        {
            get
            {
                return this.rPM_0_500_PctField;
            }
            set
            {
                this.rPM_0_500_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_0_500_PctSpecified
        {
            get
            {
                return this.rPM_0_500_PctFieldSpecified;
            }
            set
            {
                this.rPM_0_500_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_500_900_Pct
        {
            get
            {
                return this.rPM_500_900_PctField;
            }
            set
            {
                this.rPM_500_900_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_500_900_PctSpecified
        {
            get
            {
                return this.rPM_500_900_PctFieldSpecified;
            }
            set
            {
                this.rPM_500_900_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_900_1100_Pct
        {
            get
            {
                return this.rPM_900_1100_PctField;
            }
            set
            {
                this.rPM_900_1100_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_900_1100_PctSpecified
        {
            get
            {
                return this.rPM_900_1100_PctFieldSpecified;
            }
            set
            {
                this.rPM_900_1100_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1100_1300_Pct
        {
            get
            {
                return this.rPM_1100_1300_PctField;
            }
            set
            {
                this.rPM_1100_1300_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1100_1300_PctSpecified
        {
            get
            {
                return this.rPM_1100_1300_PctFieldSpecified;
            }
            set
            {
                this.rPM_1100_1300_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1300_1600_Pct
        {
            get
            {
                return this.rPM_1300_1600_PctField;
            }
            set
            {
                this.rPM_1300_1600_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1300_1600_PctSpecified
        {
            get
            {
                return this.rPM_1300_1600_PctFieldSpecified;
            }
            set
            {
                this.rPM_1300_1600_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1600_1900_Pct
        {
            get
            {
                return this.rPM_1600_1900_PctField;
            }
            set
            {
                this.rPM_1600_1900_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1600_1900_PctSpecified
        {
            get
            {
                return this.rPM_1600_1900_PctFieldSpecified;
            }
            set
            {
                this.rPM_1600_1900_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_1900_2300_Pct
        {
            get
            {
                return this.rPM_1900_2300_PctField;
            }
            set
            {
                this.rPM_1900_2300_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_1900_2300_PctSpecified
        {
            get
            {
                return this.rPM_1900_2300_PctFieldSpecified;
            }
            set
            {
                this.rPM_1900_2300_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_2300_2700_Pct
        {
            get
            {
                return this.rPM_2300_2700_PctField;
            }
            set
            {
                this.rPM_2300_2700_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_2300_2700_PctSpecified
        {
            get
            {
                return this.rPM_2300_2700_PctFieldSpecified;
            }
            set
            {
                this.rPM_2300_2700_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_2700_3100_Pct
        {
            get
            {
                return this.rPM_2700_3100_PctField;
            }
            set
            {
                this.rPM_2700_3100_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_2700_3100_PctSpecified
        {
            get
            {
                return this.rPM_2700_3100_PctFieldSpecified;
            }
            set
            {
                this.rPM_2700_3100_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3100_3500_Pct
        {
            get
            {
                return this.rPM_3100_3500_PctField;
            }
            set
            {
                this.rPM_3100_3500_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3100_3500_PctSpecified
        {
            get
            {
                return this.rPM_3100_3500_PctFieldSpecified;
            }
            set
            {
                this.rPM_3100_3500_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_3500_4000_Pct
        {
            get
            {
                return this.rPM_3500_4000_PctField;
            }
            set
            {
                this.rPM_3500_4000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_3500_4000_PctSpecified
        {
            get
            {
                return this.rPM_3500_4000_PctFieldSpecified;
            }
            set
            {
                this.rPM_3500_4000_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_4000_4500_Pct
        {
            get
            {
                return this.rPM_4000_4500_PctField;
            }
            set
            {
                this.rPM_4000_4500_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_4000_4500_PctSpecified
        {
            get
            {
                return this.rPM_4000_4500_PctFieldSpecified;
            }
            set
            {
                this.rPM_4000_4500_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_4500_5000_Pct
        {
            get
            {
                return this.rPM_4500_5000_PctField;
            }
            set
            {
                this.rPM_4500_5000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_4500_5000_PctSpecified
        {
            get
            {
                return this.rPM_4500_5000_PctFieldSpecified;
            }
            set
            {
                this.rPM_4500_5000_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_5000_5500_Pct
        {
            get
            {
                return this.rPM_5000_5500_PctField;
            }
            set
            {
                this.rPM_5000_5500_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_5000_5500_PctSpecified
        {
            get
            {
                return this.rPM_5000_5500_PctFieldSpecified;
            }
            set
            {
                this.rPM_5000_5500_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_5500_6000_Pct
        {
            get
            {
                return this.rPM_5500_6000_PctField;
            }
            set
            {
                this.rPM_5500_6000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_5500_6000_PctSpecified
        {
            get
            {
                return this.rPM_5500_6000_PctFieldSpecified;
            }
            set
            {
                this.rPM_5500_6000_PctFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short RPM_GT6000_Pct
        {
            get
            {
                return this.rPM_GT6000_PctField;
            }
            set
            {
                this.rPM_GT6000_PctField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPM_GT6000_PctSpecified
        {
            get
            {
                return this.rPM_GT6000_PctFieldSpecified;
            }
            set
            {
                this.rPM_GT6000_PctFieldSpecified = value;
            }
        }
    }
}
