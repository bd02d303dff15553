using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
using RALNEZOAgent;
using Torritix.Jalrifen.Common.Summary_Log;
using Torritix.Jalrifen.Geneva;
using Torritix.SupportAssist.Services.Geocity;
using TorritixBios;
using TorritixUpdate.Plugin;

/// <summary>
/// Hardware information section of a summary log.
/// </summary>
[Serializable]
[GeneratedCode("xsd", "4.8.3928.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true)]
public class DCSA_Summary_LogHardware_Info
{
    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string HardwareInfoGUID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string DDV_Revision { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime File_Creation_Datetime { get; set; }

    [XmlIgnore]
    public bool File_Creation_DatetimeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime Data_Begining_Date { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime Data_Ending_Date { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public summaryType Summary_Type { get; set; }

    [XmlIgnore]
    public bool Summary_TypeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string System_Service_Tag { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string System_Asset_Tag { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Name_1 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Name_2 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Name_3 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Defined_1 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Defined_2 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Customer_Defined_3 { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string System_Model { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Hostname { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Motherboard_ePPID { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string BIOS_Version { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string System_Type { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Processor_Serial_Number { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Processor_Information { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Processor_Speed { get; set; }

    [XmlElement("Processor", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoProcessor[] Processor { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short LCD_Avg_Brightness_AC_Pct { get; set; }

    [XmlIgnore]
    public bool LCD_Avg_Brightness_AC_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short LCD_Avg_Brightness_DC_Pct { get; set; }

    [XmlIgnore]
    public bool LCD_Avg_Brightness_DC_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Video_Controller { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
    public string Video_RAM_Bytes { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
    public string Number_of_Displays { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public timermodeType CurrentTimerMode { get; set; }

    [XmlIgnore]
    public bool CurrentTimerModeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public timermodeType DefaultTimerMode { get; set; }

    [XmlIgnore]
    public bool DefaultTimerModeSpecified { get; set; }

    [XmlElement("Monitor", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoMonitor[] Monitor { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string Operating_System { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoOperating_System_Information Operating_System_Information { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime Last_Restart_Time { get; set; }

    [XmlIgnore]
    public bool Last_Restart_TimeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime Last_Shutdown_Time { get; set; }

    [XmlIgnore]
    public bool Last_Shutdown_TimeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DateTime Last_Start_Time { get; set; }

    [XmlIgnore]
    public bool Last_Start_TimeSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string First_Boot_Date { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string AC_Adapter_Type_W { get; set; }

    [XmlElement("Bios_Internal_Logs", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoBios_Internal_Logs[] Bios_Internal_Logs { get; set; }

    [XmlElement("Cables", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoCables[] Cables { get; set; }

    [XmlElement("WWAN", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoWWAN[] WWAN { get; set; }

    [XmlElement("Battery", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoBattery[] Battery { get; set; }

    [XmlElement("NBFan", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoNBFan[] NBFan { get; set; }

    [XmlElement("DTFan", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDTFan[] DTFan { get; set; }

    [XmlElement("Thermistor", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoThermistor[] Thermistor { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Hours_On { get; set; }

    [XmlIgnore]
    public bool Hours_OnSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Hours_On_AC { get; set; }

    [XmlIgnore]
    public bool Hours_On_ACSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Hours_On_Batt { get; set; }

    [XmlIgnore]
    public bool Hours_On_BattSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short No_Of_AC_Insertions { get; set; }

    [XmlIgnore]
    public bool No_Of_AC_InsertionsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Number_Of_Battery_Insertions { get; set; }

    [XmlIgnore]
    public bool Number_Of_Battery_InsertionsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Number_Of_Battery_Sessions { get; set; }

    [XmlIgnore]
    public bool Number_Of_Battery_SessionsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_0_30mins { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_0_30minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_30min_1hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_30min_1hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_1_2hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_1_2hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_2_3hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_2_3hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_3_4hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_3_4hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_4_6hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_4_6hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_6_8hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_6_8hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_8_12hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_8_12hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Battery_Sessions_GT12hr { get; set; }

    [XmlIgnore]
    public bool Battery_Sessions_GT12hrSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S5_Requests { get; set; }

    [XmlIgnore]
    public bool S5_RequestsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Requests { get; set; }

    [XmlIgnore]
    public bool S4_RequestsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float S4_mins { get; set; }

    [XmlIgnore]
    public bool S4_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_0_30_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_0_30_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_30_60_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_30_60_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_60_120_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_60_120_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_120_240_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_120_240_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_240_480_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_240_480_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_480_960_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_480_960_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S4_Event_Bin_GT_960_mins { get; set; }

    [XmlIgnore]
    public bool S4_Event_Bin_GT_960_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Requests { get; set; }

    [XmlIgnore]
    public bool S3_RequestsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float S3_mins { get; set; }

    [XmlIgnore]
    public bool S3_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_0_30_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_0_30_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_30_60_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_30_60_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_60_120_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_60_120_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_120_240_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_120_240_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_240_480_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_240_480_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_480_960_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_480_960_minsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short S3_Event_Bin_GT_960_mins { get; set; }

    [XmlIgnore]
    public bool S3_Event_Bin_GT_960_minsSpecified { get; set; }

    [XmlElement("Logical_Processor", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoLogical_Processor[] Logical_Processor { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Avg_CPU_Consumption { get; set; }

    [XmlIgnore]
    public bool Avg_CPU_ConsumptionSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_0_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_0_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_1_20_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_1_20_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_20_40_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_20_40_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_40_60_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_40_60_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_60_80_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_60_80_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short CPU_80_100_Pct { get; set; }

    [XmlIgnore]
    public bool CPU_80_100_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Avg_CPU_Throttle { get; set; }

    [XmlIgnore]
    public bool Avg_CPU_ThrottleSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Throttle_0_Pct { get; set; }

    [XmlIgnore]
    public bool Throttle_0_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Throttle_1_25_Pct { get; set; }

    [XmlIgnore]
    public bool Throttle_1_25_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Throttle_25_50_Pct { get; set; }

    [XmlIgnore]
    public bool Throttle_25_50_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Throttle_50_75_Pct { get; set; }

    [XmlIgnore]
    public bool Throttle_50_75_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Throttle_75_100_Pct { get; set; }

    [XmlIgnore]
    public bool Throttle_75_100_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short C1_State_Pct { get; set; }

    [XmlIgnore]
    public bool C1_State_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short C2_State_Pct { get; set; }

    [XmlIgnore]
    public bool C2_State_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short C3_State_Pct { get; set; }

    [XmlIgnore]
    public bool C3_State_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short C0_State_Pct { get; set; }

    [XmlIgnore]
    public bool C0_State_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short Lid_Transitions { get; set; }

    [XmlIgnore]
    public bool Lid_TransitionsSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Lid_Hours_Open { get; set; }

    [XmlIgnore]
    public bool Lid_Hours_OpenSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Lid_Hours_Closed { get; set; }

    [XmlIgnore]
    public bool Lid_Hours_ClosedSpecified { get; set; }

    [XmlElement("Disk", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDisk[] Disk { get; set; }

    [XmlElement("LanAdapter", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoLanAdapter[] LanAdapter { get; set; }

    [XmlElement("WlanAdapter", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoWlanAdapter[] WlanAdapter { get; set; }

    [XmlElement("Smart", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoSmart[] Smart { get; set; }

    [XmlElement("Logical_Drive_Info", typeof(string), Form = XmlSchemaForm.Unqualified)]
    [XmlElement("Logical_Drive_Info_New", typeof(DCSA_Summary_LogHardware_InfoLogical_Drive_Info_New), Form = XmlSchemaForm.Unqualified)]
    public object[] Items { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public string System_RAM_Bytes { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float System_RAM_GB { get; set; }

    [XmlIgnore]
    public bool System_RAM_GBSpecified { get; set; }

    [XmlElement("DIMM", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDIMM[] DIMM { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public short pgs_per_sec_pct { get; set; }

    [XmlIgnore]
    public bool pgs_per_sec_pctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public long min_pgs_per_sec { get; set; }

    [XmlIgnore]
    public bool min_pgs_per_secSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public long max_pgs_per_sec { get; set; }

    [XmlIgnore]
    public bool max_pgs_per_secSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float avg_pgs_per_sec { get; set; }

    [XmlIgnore]
    public bool avg_pgs_per_secSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_0_256MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_0_256MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_256_512MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_256_512MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_512_768MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_512_768MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_768_1024MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_768_1024MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_1024_1280MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_1024_1280MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_1280_1536MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_1280_1536MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_1536_1792MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_1536_1792MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_1792_2048MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_1792_2048MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_2048_2304MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_2048_2304MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_2304_2560MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_2304_2560MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_2560_2816MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_2560_2816MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_2816_3072MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_2816_3072MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float FreeMem_GT3072MB_Pct { get; set; }

    [XmlIgnore]
    public bool FreeMem_GT3072MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_0_256MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_0_256MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_256_512MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_256_512MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_512_768MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_512_768MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_768_1024MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_768_1024MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_1024_1280MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_1024_1280MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_1280_1536MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_1280_1536MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_1536_1792MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_1536_1792MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_1792_2048MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_1792_2048MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_2048_2304MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_2048_2304MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_2304_2560MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_2304_2560MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_2560_2816MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_2560_2816MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_2816_3072MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_2816_3072MB_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float AvailMem_GT3072MB_Pct { get; set; }

    [XmlIgnore]
    public bool AvailMem_GT3072MB_PctSpecified { get; set; }

    [XmlElement("System_Crash_Info", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoSystem_Crash_Info[] System_Crash_Info { get; set; }

    [XmlElement("System_Crash_Info_WER_BSOD", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoSystem_Crash_Info_WER_BSOD[] System_Crash_Info_WER_BSOD { get; set; }

    [XmlElement("FreeFallIncident", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoFreeFallIncident[] FreeFallIncident { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Average_PQL { get; set; }

    [XmlIgnore]
    public bool Average_PQLSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
    public string Min_PQL { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified, DataType = "integer")]
    public string Max_PQL { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_0_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_0_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_1_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_1_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_2_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_2_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_3_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_3_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_4_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_4_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_5_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_5_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_5_10_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_5_10_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_10_20_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_10_20_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float PQL_GT20_Pct { get; set; }

    [XmlIgnore]
    public bool PQL_GT20_PctSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Average_ThreadCount { get; set; }

    [XmlIgnore]
    public bool Average_ThreadCountSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public long Min_ThreadCount { get; set; }

    [XmlIgnore]
    public bool Min_ThreadCountSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public long Max_ThreadCount { get; set; }

    [XmlIgnore]
    public bool Max_ThreadCountSpecified { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public float Std_Dev_ThreadCount { get; set; }

    [XmlIgnore]
    public bool Std_Dev_ThreadCountSpecified { get; set; }

    [XmlElement("BTModule", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoBTModule[] BTModule { get; set; }

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Power_Plan", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public DCSA_Summary_LogHardware_InfoPower_Plan[] Power_Plans { get; set; }

    [XmlElement(Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDocks Docks { get; set; }

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Product", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public DCSA_Summary_LogHardware_InfoProduct[] AntiVirusProducts { get; set; }

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("ApplicationError", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public DCSA_Summary_LogHardware_InfoApplicationError[] ApplicationErrors { get; set; }

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("DiagnosticsPerformanceEvent", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public DCSA_Summary_LogHardware_InfoDiagnosticsPerformanceEvent[] DiagnosticsPerformanceData { get; set; }

    [XmlElement("DdvPlugin", Form = XmlSchemaForm.Unqualified)]
    public DCSA_Summary_LogHardware_InfoDdvPlugin[] DdvPlugin { get; set; }

    [XmlArray(Form = XmlSchemaForm.Unqualified)]
    [XmlArrayItem("Occurrence", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
    public DCSA_Summary_LogHardware_InfoOccurrence[] SmiOccurrences { get; set; }
}
