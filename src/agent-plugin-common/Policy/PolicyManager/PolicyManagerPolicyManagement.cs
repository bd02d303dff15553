/*
 * Lazily created singleton that manages the policy-manager policy and, after parsing, rejects any
 * policy whose BaseUri is not a key of UrlMap.
 */
using System;
using System.Collections.Generic;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyManager
{
	/// <summary>
	/// This singleton supports advertised, enforced, local, and mirrored policy. Policy handler class support also exists in this class
	/// </summary>
	public sealed class PolicyManagerPolicyManagement : PolicyManagementBase<PolicyManagerPolicy_V1>
	{
		private static readonly object syncObject = new Object();
		private static PolicyManagerPolicyManagement _instance = null;

		public static PolicyManagerPolicyManagement GetInstance(ILog log)
		{
			lock (syncObject)
			{
				// Creation and logger assignment share one lock, so concurrent first callers get
				// the same instance; a later non-null log fills a missing Log but never replaces
				// one.
				if (_instance == null)
				{
					_instance = new PolicyManagerPolicyManagement(log);
				}

				// assign logger if not already set.
				if (log != null && _instance.Log == null)
				{
					_instance.Log = log;
				}

				return _instance;
			}
		}

		public readonly Dictionary<string, string> UrlMap = new Dictionary<string, string>
		{
			{ "AzureDev", "https://api.agent.dcca-dev.example" },
			{ "AzureTest", "https://api.agent.dcca-test.example" },
			{ "AzureStaging", "https://api.agent.dcca-staging.example" },
			{ "AzureProd", "https://api.agent.dcca.example" },
		};

		private PolicyManagerPolicyManagement(ILog log) : base(log, $"PolicyManagerPolicy")
		{ }

		protected override PolicyManagerPolicy_V1 PostParseValidation(PolicyManagerPolicy_V1 policy)
		{
			// BaseUri must be an environment key such as "AzureProd", not a URL; an unknown key is
			// logged and null is returned in place of the policy.
			if (! UrlMap.ContainsKey(policy.BaseUri))
			{
				Log?.Error("PostParseValidation: Invalid BaseUri key, policy invalid");
				return null;
			}
			return policy;
		}
	}
}
