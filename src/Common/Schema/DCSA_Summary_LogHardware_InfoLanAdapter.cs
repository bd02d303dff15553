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
    public class DCSA_Summary_LogHardware_InfoLanAdapter
    {
        private string hardwareInfoGUIDField;
        private string indexField;
        private string nameField;
        private string mACField;
        private int linkSpeed_KbpsField;
        private bool linkSpeed_KbpsFieldSpecified;
        private short activityAC_PctField;
        private bool activityAC_PctFieldSpecified;
        private short activityDC_PctField;
        private bool activityDC_PctFieldSpecified;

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
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string MAC
        {
            get { return mACField; }
            set { mACField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int LinkSpeed_Kbps
        {
            get { return linkSpeed_KbpsField; }
            set { linkSpeed_KbpsField = value; }
        }

        [XmlIgnore]
        public bool LinkSpeed_KbpsSpecified
        {
            get { return linkSpeed_KbpsFieldSpecified; }
            set { linkSpeed_KbpsFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short ActivityAC_Pct
        {
            get { return activityAC_PctField; }
            set { activityAC_PctField = value; }
        }

        [XmlIgnore]
        public bool ActivityAC_PctSpecified
        {
            get { return activityAC_PctFieldSpecified; }
            set { activityAC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short ActivityDC_Pct
        {
            get { return activityDC_PctField; }
            set { activityDC_PctField = value; }
        }

        [XmlIgnore]
        public bool ActivityDC_PctSpecified
        {
            get { return activityDC_PctFieldSpecified; }
            set { activityDC_PctFieldSpecified = value; }
        }

        public DCSA_Summary_LogHardware_InfoLanAdapter() { }
    }
}
