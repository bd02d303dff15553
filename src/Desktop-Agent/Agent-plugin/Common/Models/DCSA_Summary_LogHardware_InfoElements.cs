using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Element types of the hardware information section whose content nothing reads: their content is kept as it came.

/// <summary>
/// Processor element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoProcessor
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Monitor element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoMonitor
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Operating System Information element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoOperating_System_Information
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Bios Internal Logs element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoBios_Internal_Logs
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Cables element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoCables
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// WWAN element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoWWAN
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Product element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoProduct
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// ApplicationError element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoApplicationError
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// DiagnosticsPerformanceEvent element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoDiagnosticsPerformanceEvent
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// DdvPlugin element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoDdvPlugin
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}

/// <summary>
/// Occurrence element of the hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_InfoOccurrence
{
    [XmlAnyElement]
    public System.Xml.XmlElement[] Any { get; set; }

    [XmlAnyAttribute]
    public System.Xml.XmlAttribute[] AnyAttr { get; set; }
}
