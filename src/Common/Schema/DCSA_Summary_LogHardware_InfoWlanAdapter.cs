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
    public class DCSA_Summary_LogHardware_InfoWlanAdapter
    {
        private string hardwareInfoGUIDField;
        private string indexField;
        private string nameField;
        private string mACField;
        private int linkSpeed_KbpsField;
        private bool linkSpeed_KbpsFieldSpecified;
        private short wlanRadioOffAC_PctField;
        private bool wlanRadioOffAC_PctFieldSpecified;
        private short wlanConnectedAC_PctField;
        private bool wlanConnectedAC_PctFieldSpecified;
        private short wlanDisconnectedAC_PctField;
        private bool wlanDisconnectedAC_PctFieldSpecified;
        private short wlanRadioOffDC_PctField;
        private bool wlanRadioOffDC_PctFieldSpecified;
        private short wlanConnectedDC_PctField;
        private bool wlanConnectedDC_PctFieldSpecified;
        private short wlanDisconnectedDC_PctField;
        private bool wlanDisconnectedDC_PctFieldSpecified;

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
        public short WlanRadioOffAC_Pct
        {
            get { return wlanRadioOffAC_PctField; }
            set { wlanRadioOffAC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanRadioOffAC_PctSpecified
        {
            get { return wlanRadioOffAC_PctFieldSpecified; }
            set { wlanRadioOffAC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short WlanConnectedAC_Pct
        {
            get { return wlanConnectedAC_PctField; }
            set { wlanConnectedAC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanConnectedAC_PctSpecified
        {
            get { return wlanConnectedAC_PctFieldSpecified; }
            set { wlanConnectedAC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short WlanDisconnectedAC_Pct
        {
            get { return wlanDisconnectedAC_PctField; }
            set { wlanDisconnectedAC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanDisconnectedAC_PctSpecified
        {
            get { return wlanDisconnectedAC_PctFieldSpecified; }
            set { wlanDisconnectedAC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short WlanRadioOffDC_Pct
        {
            get { return wlanRadioOffDC_PctField; }
            set { wlanRadioOffDC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanRadioOffDC_PctSpecified
        {
            get { return wlanRadioOffDC_PctFieldSpecified; }
            set { wlanRadioOffDC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short WlanConnectedDC_Pct
        {
            get { return wlanConnectedDC_PctField; }
            set { wlanConnectedDC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanConnectedDC_PctSpecified
        {
            get { return wlanConnectedDC_PctFieldSpecified; }
            set { wlanConnectedDC_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short WlanDisconnectedDC_Pct
        {
            get { return wlanDisconnectedDC_PctField; }
            set { wlanDisconnectedDC_PctField = value; }
        }

        [XmlIgnore]
        public bool WlanDisconnectedDC_PctSpecified
        {
            get { return wlanDisconnectedDC_PctFieldSpecified; }
            set { wlanDisconnectedDC_PctFieldSpecified = value; }
        }

        public DCSA_Summary_LogHardware_InfoWlanAdapter() { }
    }
}
