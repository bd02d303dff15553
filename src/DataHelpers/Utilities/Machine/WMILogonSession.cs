/*
 * Pairs a logon session's start time with its numeric logon type.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using System;

public class WMILogonSession
{
    public DateTime StartTime { get; set; }
    public uint LogonType { get; set; }
}
