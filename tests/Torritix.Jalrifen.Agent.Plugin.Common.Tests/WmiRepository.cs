using System;
using System.IO;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    /// <summary>
    /// Tests that read WMI run one at a time, each naming the stand-in's repository file it reads.
    /// </summary>
    [CollectionDefinition(Name)]
    public class WmiRepository
    {
        public const string Name = "WMI repository";

        public static void Use(string fileName)
        {
            // The variable is process-wide, so only tests in this collection should set it; files
            // are read from the output's Data folder.
            Environment.SetEnvironmentVariable("WINDOWSHOST_WMI_REPOSITORY", Path.Combine(AppContext.BaseDirectory, "Data", fileName));
        }
    }
}
