using Torritix.Client.Framework.Common;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Inventory
{
    #region InventoryPolicyManagement
    /// <summary>
    /// A helper class to get a validated Inventory policy for this
    /// version of the InventoryPolicy class.
    /// </summary>
    public sealed class InventoryPolicyManagement : PolicyManagementBase<InventoryPolicy_V1>
    {
        private static InventoryPolicyManagement _instance = null;
        private static readonly object syncObject = new object();

        private InventoryPolicyManagement(ILog log) : base(log, "InventoryPolicy") { }

        /// <summary>
        /// Get the singleton instance of the InventoryPolicyManagement.
        /// </summary>
        /// <param name="log">Log object to target policy logs</param>
        /// <returns>The only instance of the InventoryPolicyManagement</returns>
        public static InventoryPolicyManagement GetInstance(ILog log)
        {
            lock (syncObject)
            {
                if (_instance == null)
                {
                    _instance = new InventoryPolicyManagement(log);
                }
                if ((log != null) && (_instance.Log == null))
                {
                    _instance.Log = log;
                }
                return _instance;
            }
        }

        protected override InventoryPolicy_V1 PostParseValidation(InventoryPolicy_V1 policy)
        {
            // All validation occurs during serialization.
            return policy;
        }
    }

    public class InventoryPolicy_V1 : IInsightsPolicy
    {
        [JsonIgnore]
        public string ApiVersion => "1.0";

        [DefaultValue(false)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public bool Enabled { get; set; }
    }

    #endregion
}
