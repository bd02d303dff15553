/*
 * Kills every running process named UserProcessName whose executable sits in the same directory as
 * this program's entry assembly. Processes with that name elsewhere are left running, and every
 * process object returned is disposed.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Utilities
{
    public static class UserProcess
    {
        #region private
        public static readonly string UserProcessName = "Torritix.Client.Framework.UserProcess";
        #endregion

        #region public
        /// <summary>
        /// kills user process
        /// </summary>
        public static void ForceTerminatingUserProcess()
        {
            var executingPath =
                Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);

            foreach (Process userProcess in Process.GetProcessesByName(UserProcessName))
            {
                // Only a process started from this install directory is killed.
                if (Path.GetDirectoryName(userProcess.MainModule.FileName) == executingPath)
                {
                    userProcess.Kill();
                }
                userProcess.Dispose();
            }
        }
        #endregion
    }
}
