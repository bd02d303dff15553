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
    public class DCSA_Summary_LogHardware_InfoLogical_Processor
    {
        private string hardwareInfoGUIDField;
        private string indexField;
        private short used_PctField;
        private bool used_PctFieldSpecified;
        private short avg_Utilization_PctField;
        private bool avg_Utilization_PctFieldSpecified;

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
        public short Used_Pct
        {
            get { return used_PctField; }
            set { used_PctField = value; }
        }

        [XmlIgnore]
        public bool Used_PctSpecified
        {
            get { return used_PctFieldSpecified; }
            set { used_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Avg_Utilization_Pct
        {
            get { return avg_Utilization_PctField; }
            set { avg_Utilization_PctField = value; }
        }

        [XmlIgnore]
        public bool Avg_Utilization_PctSpecified
        {
            get { return avg_Utilization_PctFieldSpecified; }
            set { avg_Utilization_PctFieldSpecified = value; }
        }

        public DCSA_Summary_LogHardware_InfoLogical_Processor() { }
    }
}
