using System;
using Torritix.Client.Framework;
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Common.Annotations;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyFilter
{
	/// <summary>
	/// This singleton supports advertised, enforced, local, and mirrored policy. Policy handler class support also exists in this class
	/// </summary>
	public sealed class PolicyFilterPolicyManagement : PolicyManagementBase<PolicyFilterPolicy_V1>
	{
		private static readonly object syncObject = new Object();
		private static PolicyFilterPolicyManagement _instance = null;

		public static PolicyFilterPolicyManagement GetInstance(ILog log)
		{
			lock (syncObject)
			{
				if (_instance == null)
				{
					_instance = new PolicyFilterPolicyManagement(log);
				}

				// assign logger if not already set.
				if (log != null && _instance.Log == null)
				{
					_instance.Log = log;
				}

				return _instance;
			}
		}

		private PolicyFilterPolicyManagement(ILog log) : base(log, $"PolicyFilterPolicy")
		{ }

		protected override PolicyFilterPolicy_V1 PostParseValidation(PolicyFilterPolicy_V1 policy)
		{
			return policy;
		}
	}
}
