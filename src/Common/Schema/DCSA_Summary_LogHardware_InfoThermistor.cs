using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Torritix.Jalrifen.Geneva
{
    [Serializable]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    public class DCSA_Summary_LogHardware_InfoThermistor
    {
        private string hardwareInfoGUIDField;
        private string indexField;
        private string locationField;
        private short tempField;
        private bool tempFieldSpecified;
        private short peak_TempField;
        private bool peak_TempFieldSpecified;
        private float avg_TempField;
        private bool avg_TempFieldSpecified;
        private short min_TempField;
        private bool min_TempFieldSpecified;
        private float std_Dev_TempField;
        private bool std_Dev_TempFieldSpecified;
        private short temp_0_30C_PctField;
        private bool temp_0_30C_PctFieldSpecified;
        private short temp_30_40C_PctField;
        private bool temp_30_40C_PctFieldSpecified;
        private short temp_40_50C_PctField;
        private bool temp_40_50C_PctFieldSpecified;
        private short temp_50_60C_PctField;
        private bool temp_50_60C_PctFieldSpecified;
        private short temp_60_70C_PctField;
        private bool temp_60_70C_PctFieldSpecified;
        private short temp_70_80C_PctField;
        private bool temp_70_80C_PctFieldSpecified;
        private short temp_80_90C_PctField;
        private bool temp_80_90C_PctFieldSpecified;
        private short temp_90_100C_PctField;
        private bool temp_90_100C_PctFieldSpecified;
        private short temp_GT100C_PctField;
        private bool temp_GT100C_PctFieldSpecified;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string HardwareInfoGUID
        {
            get { return hardwareInfoGUIDField; }
            set { hardwareInfoGUIDField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Index
        {
            get { return indexField; }
            set { indexField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string Location
        {
            get { return locationField; }
            set { locationField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp
        {
            get { return tempField; }
            set { tempField = value; }
        }

        [XmlIgnore]
        public bool TempSpecified
        {
            get { return tempFieldSpecified; }
            set { tempFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Peak_Temp
        {
            get { return peak_TempField; }
            set { peak_TempField = value; }
        }

        [XmlIgnore]
        public bool Peak_TempSpecified
        {
            get { return peak_TempFieldSpecified; }
            set { peak_TempFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public float Avg_Temp
        {
            get { return avg_TempField; }
            set { avg_TempField = value; }
        }

        [XmlIgnore]
        public bool Avg_TempSpecified
        {
            get { return avg_TempFieldSpecified; }
            set { avg_TempFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Min_Temp
        {
            get { return min_TempField; }
            set { min_TempField = value; }
        }

        [XmlIgnore]
        public bool Min_TempSpecified
        {
            get { return min_TempFieldSpecified; }
            set { min_TempFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public float Std_Dev_Temp
        {
            get { return std_Dev_TempField; }
            set { std_Dev_TempField = value; }
        }

        [XmlIgnore]
        public bool Std_Dev_TempSpecified
        {
            get { return std_Dev_TempFieldSpecified; }
            set { std_Dev_TempFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_0_30C_Pct
        {
            get { return temp_0_30C_PctField; }
            set { temp_0_30C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_0_30C_PctSpecified
        {
            get { return temp_0_30C_PctFieldSpecified; }
            set { temp_0_30C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_30_40C_Pct
        {
            get { return temp_30_40C_PctField; }
            set { temp_30_40C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_30_40C_PctSpecified
        {
            get { return temp_30_40C_PctFieldSpecified; }
            set { temp_30_40C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_40_50C_Pct
        {
            get { return temp_40_50C_PctField; }
            set { temp_40_50C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_40_50C_PctSpecified
        {
            get { return temp_40_50C_PctFieldSpecified; }
            set { temp_40_50C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_50_60C_Pct
        {
            get { return temp_50_60C_PctField; }
            set { temp_50_60C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_50_60C_PctSpecified
        {
            get { return temp_50_60C_PctFieldSpecified; }
            set { temp_50_60C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_60_70C_Pct
        {
            get { return temp_60_70C_PctField; }
            set { temp_60_70C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_60_70C_PctSpecified
        {
            get { return temp_60_70C_PctFieldSpecified; }
            set { temp_60_70C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_70_80C_Pct
        {
            get { return temp_70_80C_PctField; }
            set { temp_70_80C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_70_80C_PctSpecified
        {
            get { return temp_70_80C_PctFieldSpecified; }
            set { temp_70_80C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_80_90C_Pct
        {
            get { return temp_80_90C_PctField; }
            set { temp_80_90C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_80_90C_PctSpecified
        {
            get { return temp_80_90C_PctFieldSpecified; }
            set { temp_80_90C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_90_100C_Pct
        {
            get { return temp_90_100C_PctField; }
            set { temp_90_100C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_90_100C_PctSpecified
        {
            get { return temp_90_100C_PctFieldSpecified; }
            set { temp_90_100C_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Temp_GT100C_Pct
        {
            get { return temp_GT100C_PctField; }
            set { temp_GT100C_PctField = value; }
        }

        [XmlIgnore]
        public bool Temp_GT100C_PctSpecified
        {
            get { return temp_GT100C_PctFieldSpecified; }
            set { temp_GT100C_PctFieldSpecified = value; }
        }

        public DCSA_Summary_LogHardware_InfoThermistor() { }
    }
}
