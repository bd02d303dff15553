using Newtonsoft.Json;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Torritix.Jalrifen.Agent.Plugin.CrashDumpAnalysis;
using Microsoft.Win32;
using System.ComponentModel.DataAnnotations;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.CrashDumpAnalysis
{
    #region Policy Management

    /// <summary>
    /// A helper class to get a validated CrashDumpAnalysis policy for this
    /// version of the CrashDumpAnalysisPolicy class.  
    /// </summary>
    public sealed class CrashDumpAnalysisPolicyManagement : PolicyManagementBase<CrashDumpAnalysisPolicy_V1>
    {
        /// <summary>
        /// Set only inside GetInstance under syncObject. The private constructor leaves no other
        /// way to create the instance.
        /// </summary>
        private static CrashDumpAnalysisPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        /// <summary>
        /// Get the singleton instance of the CrashDumpAnalysisPolicyManagement.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <returns>The only instance of the CrashDumpAnalysisPolicyManagement</returns>
        public static CrashDumpAnalysisPolicyManagement GetInstance(ILog log)
        {
            // The lock makes creating the instance and attaching the log one step, so parallel
            // callers never build two instances.
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new CrashDumpAnalysisPolicyManagement(log);
                }
                // The first non-null log wins. If the first call passed null, Log stays null until
                // a later call supplies one, and later logs are ignored.
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        private CrashDumpAnalysisPolicyManagement(ILog log) : base(log, "CrashDumpAnalysisPolicy") 
        {
        }
        
        /// <summary>
        /// Validate a parsed and migrated policy from another version
        /// into this version of the policy.
        /// </summary>
        /// <param name="policy"></param>
        /// <returns></returns>
        protected override CrashDumpAnalysisPolicy_V1 PostParseValidation(CrashDumpAnalysisPolicy_V1 policy)
        {
            // All validation occurs during serialization.
            return policy;
        }
    }
    #endregion

}
