using System;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager.RestProviderPolicies;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager
{
	/// <summary>
	/// Thread-safe singleton used to manage RestManagerPolicy
	/// </summary>
	public sealed class RestManagerPolicyManagement : PolicyManagementBase<RestManagerPolicy>
	{
		private static readonly object syncObject = new Object();

		private static RestManagerPolicyManagement _instance = null;

		/// <summary>
		/// The policy will be re-validated and migrated to the most recent version each
		/// time the policy is updated, but the objects returned by the getter will only
		/// have most recent version.
		/// </summary>
		public static RestManagerPolicyManagement GetInstance(ILog log)
		{
			lock (syncObject)
			{
				if (_instance == null)
				{
					_instance = new RestManagerPolicyManagement(log);
				}

				// assign logger if not already set.
				if (log != null && _instance.Log == null)
				{
					_instance.Log = log;
				}

				return _instance;
			}
		}

		private RestManagerPolicyManagement(ILog log) : base(log, "RestManagerPolicy")
		{ }

		protected override RestManagerPolicy PostParseValidation(RestManagerPolicy policy)
		{
			return policy;
		}

		/// <summary>
		/// Both 1.0 and 2.0 go straight to 3.0 here. The passed policy is changed in place and
		/// returned.
		/// </summary>
		[PolicyMigration("1.0", "3.0")]
		[PolicyMigration("2.0", "3.0")]
		private RestManagerPolicy MigratePolicy(RestManagerPolicy policy)
		{
			try
			{
				// migrate legacy settings to new instances
				if (!String.IsNullOrEmpty(policy.LegacyTelemetryUploadRoute))
				{
					policy.TelemetryUploadQueuePolicy.Api = policy.LegacyTelemetryUploadRoute;
				}

				// A zero legacy size is treated as unset. Any other value passes through
				// PolicyBoundsChecker.Check against the queue size bounds.
				if (policy.LegacyTelemetryUploadQueueSize != default)
				{
					policy.TelemetryUploadQueuePolicy.QueueSize =
						PolicyBoundsChecker.Check(Log, nameof(RestManagerPolicy),
							policy.LegacyTelemetryUploadQueueSize, PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue);
				}

				// These queue policies copy TelemetryUploadQueuePolicy, so they must be built
				// after the legacy overrides above.
				policy.SystemInfoQueuePolicy = new Policy.RestManager.RestProviderPolicies.SystemInfoQueuePolicy(
					policy.TelemetryUploadQueuePolicy);

				policy.EventLogQueuePolicy = new Policy.RestManager.RestProviderPolicies.EventLogQueuePolicy(
					policy.TelemetryUploadQueuePolicy);

				policy.ConnectedDevicesQueuePolicy = new ConnectedDevicesQueuePolicy(
					policy.TelemetryUploadQueuePolicy);

				policy.CrashDumpAnalysisQueuePolicy = new CrashDumpAnalysisQueuePolicy(
					policy.TelemetryUploadQueuePolicy);

				// finish migration
				return policy;
			}
			catch
			{
				// Any exception, including a null TelemetryUploadQueuePolicy, makes the migration
				// return null.
				return null;
			}
		}
	}
}
