using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Element types of the hardware information section whose content nothing reads: plain, empty elements.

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
}
