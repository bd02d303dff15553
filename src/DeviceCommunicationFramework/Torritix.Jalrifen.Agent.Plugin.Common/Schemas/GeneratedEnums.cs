using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum PresenceType
{
    Absent,
    Present
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum RuleTypes
{
    SingleSummary,
    TwoSummaries,
    PeriodicDataBattery,
    PeriodicDataBSOD,
    PeriodicData,
    PeriodicDataCableStatus,
    PeriodicDataEPSA,
    PeriodicDataFreeFall,
    PeriodicDataWERBSOD
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum SummaryDataSrcType
{
    SummaryNew,
    SummaryOld
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum XSDVersionType
{
    [XmlEnum("2.7")]
    Item27,
    [XmlEnum("5.2")]
    Item52,
    [XmlEnum("1712")]
    Item1712,
    [XmlEnum("1802")]
    Item1802,
    [XmlEnum("1804")]
    Item1804,
    [XmlEnum("1807")]
    Item1807,
    [XmlEnum("1810")]
    Item1810,
    [XmlEnum("1903")]
    Item1903,
    [XmlEnum("1907")]
    Item1907,
    [XmlEnum("1912")]
    Item1912,
    [XmlEnum("2005")]
    Item2005,
    [XmlEnum("2007")]
    Item2007,
    [XmlEnum("2008")]
    Item2008,
    [XmlEnum("2012")]
    Item2012,
    [XmlEnum("2102")]
    Item2102,
    [XmlEnum("2103")]
    Item2103,
    [XmlEnum("2111")]
    Item2111,
    [XmlEnum("2201")]
    Item2201,
    [XmlEnum("2204")]
    Item2204,
    [XmlEnum("2210")]
    Item2210,
    [XmlEnum("2310")]
    Item2310
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum kernelModeCrashDumpSettingType
{
    Unknown,
    [XmlEnum("None (CrashDumpEnabled=0)")]
    NoneCrashDumpEnabled0,
    [XmlEnum("Active memory dump (CrashDumpEnabled=1, FilterPages=1)")]
    ActivememorydumpCrashDumpEnabled1FilterPages1,
    [XmlEnum("Complete memory dump (CrashDumpEnabled=1)")]
    CompletememorydumpCrashDumpEnabled1,
    [XmlEnum("Kernel memory dump (CrashDumpEnabled=2)")]
    KernelmemorydumpCrashDumpEnabled2,
    [XmlEnum("Small memory dump (CrashDumpEnabled=3)")]
    SmallmemorydumpCrashDumpEnabled3,
    [XmlEnum("Automatic memory dump (CrashDumpEnabled=7)")]
    AutomaticmemorydumpCrashDumpEnabled7
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum summaryType
{
    OnDemand,
    OnStartup,
    Snapshot
}

[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
public enum timermodeType
{
    Normal,
    Failsafe,
    Performance,
    SmiThrottleMode,
    SmiBlockMode
}
