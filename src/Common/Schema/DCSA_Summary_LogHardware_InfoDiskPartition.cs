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
    public class DCSA_Summary_LogHardware_InfoDiskPartition
    {
        private string hardwareInfoGUIDField;
        private string diskGUIDField;
        private string indexField;
        private string nameField;
        private string size_MBField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string HardwareInfoGUID
        {
            get { return hardwareInfoGUIDField; }
            set { hardwareInfoGUIDField = value; }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string DiskGUID
        {
            get { return diskGUIDField; }
            set { diskGUIDField = value; }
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

        [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
        public string Size_MB
        {
            get { return size_MBField; }
            set { size_MBField = value; }
        }

        public DCSA_Summary_LogHardware_InfoDiskPartition() { }
    }
}
