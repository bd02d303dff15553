using Torritix.Client.Framework.Common;
using Torritix.Remediation.Agent.Common.Interfaces;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

public class WmiCompSysInfoWindows : IWmiCompSysInfo
{
    //
    // Summary:
    //     Class for accessing useful data about the computer system.
    public WmiCompSysInfo Discover()
    {
        return Discover(".");
    }

    //
    // Summary:
    //     Class for accessing useful data about the computer system of computer.
    //
    // Parameters:
    //   computerName:
    //     Name or IP address of computer.
    public WmiCompSysInfo Discover(string computerName)
    {
        using WmiHelper wmiHelper = new WmiHelper("root\\cimv2", "Win32_ComputerSystem", computerName);
        using var enumerator = wmiHelper.Collection?.GetEnumerator();
        if (enumerator?.MoveNext() == true)
        {
            return new WmiCompSysInfo
            {
                Name = WmiHelper.GetProp(enumerator.Current, "Name"),
                Manufacturer = WmiHelper.GetProp(enumerator.Current, "Manufacturer"),
                Model = WmiHelper.GetProp(enumerator.Current, "Model"),
                TotalPhysicalMemory = WmiHelper.GetProp(enumerator.Current, "TotalPhysicalMemory"),
                Domain = WmiHelper.GetProp(enumerator.Current, "Domain"),
                PrimaryOwnerName = WmiHelper.GetProp(enumerator.Current, "PrimaryOwnerName")
            };
        }
        return null;
    }
}
