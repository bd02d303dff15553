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
    public class DCSA_Summary_LogHardware_InfoDisk
    {
        private string hardwareInfoGUIDField;
        private string indexField;
        private string nameField;
        private string make_ModelField;
        private string size_MBField;
        private string ePPIDField;
        private string diskGUIDField;
        private short read_Time_PctField;
        private bool read_Time_PctFieldSpecified;
        private short write_Time_PctField;
        private bool write_Time_PctFieldSpecified;
        private short idle_Time_PctField;
        private bool idle_Time_PctFieldSpecified;
        private string bytes_Read_MBField;
        private string bytes_Write_MBField;
        private DCSA_Summary_LogHardware_InfoDiskPartition[] partitionField;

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
        public string Make_Model
        {
            get { return make_ModelField; }
            set { make_ModelField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Size_MB
        {
            get { return size_MBField; }
            set { size_MBField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string ePPID
        {
            get { return ePPIDField; }
            set { ePPIDField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DiskGUID
        {
            get { return diskGUIDField; }
            set { diskGUIDField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Read_Time_Pct
        {
            get { return read_Time_PctField; }
            set { read_Time_PctField = value; }
        }

        [XmlIgnore]
        public bool Read_Time_PctSpecified
        {
            get { return read_Time_PctFieldSpecified; }
            set { read_Time_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Write_Time_Pct
        {
            get { return write_Time_PctField; }
            set { write_Time_PctField = value; }
        }

        [XmlIgnore]
        public bool Write_Time_PctSpecified
        {
            get { return write_Time_PctFieldSpecified; }
            set { write_Time_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public short Idle_Time_Pct
        {
            get { return idle_Time_PctField; }
            set { idle_Time_PctField = value; }
        }

        [XmlIgnore]
        public bool Idle_Time_PctSpecified
        {
            get { return idle_Time_PctFieldSpecified; }
            set { idle_Time_PctFieldSpecified = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Bytes_Read_MB
        {
            get { return bytes_Read_MBField; }
            set { bytes_Read_MBField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Bytes_Write_MB
        {
            get { return bytes_Write_MBField; }
            set { bytes_Write_MBField = value; }
        }

        [XmlElement("Partition", Form = XmlSchemaForm.Unqualified)]
        public DCSA_Summary_LogHardware_InfoDiskPartition[] Partition
        {
            get { return partitionField; }
            set { partitionField = value; }
        }

        public DCSA_Summary_LogHardware_InfoDisk() { }
    }
}
