/*
 * Holds BIOS details as plain properties whose strings default to empty, and joins them into one
 * display string. GetSystemInfoStyleVersion reads only Manufacturer, SMBIOSBIOSVersion and
 * ReleaseDate.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

using System;
using System.Globalization;

public class WMIBios
{
    #region Public Properties

    public string Manufacturer { get; set; } = string.Empty;

    public string ReleaseDate { get; set; } = string.Empty;

    public string SerialNumber { get; set; } = string.Empty;

    public string SMBIOSBIOSVersion { get; set; } = string.Empty;

    public int SMBIOSMajorVersion { get; set; }

    public int SMBIOSMinorVersion { get; set; }

    public int SystemBiosMajorVersion { get; set; }

    public int SystemBiosMinorVersion { get; set; }

    public string Version { get; set; } = string.Empty;

    #endregion Public Properties

    #region Public Methods

    /// <summary>
    /// The BIOS version the way Windows' System Information shows it: "manufacturer version, M/d/yyyy".
    /// </summary>
    public string GetSystemInfoStyleVersion()
    {
        // Trim removes the stray space when either part is empty, so an empty Manufacturer with
        // version "A1" gives "A1".
        string version = $"{Manufacturer} {SMBIOSBIOSVersion}".Trim();
        // Only the first eight characters are parsed as yyyyMMdd, so anything after them is
        // ignored. A shorter or unparsable value just leaves the date off.
        if (ReleaseDate.Length >= 8 &&
            DateTime.TryParseExact(ReleaseDate.Substring(0, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime releaseDate))
        {
            // InvariantCulture keeps the slashes whatever the machine's culture.
            version += ", " + releaseDate.ToString("M/d/yyyy", CultureInfo.InvariantCulture);
        }
        return version;
    }

    #endregion Public Methods
}
