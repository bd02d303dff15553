using Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager.RestProviderPolicies;
using Torritix.Client.Framework.Common.Annotations;
using Newtonsoft.Json;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager
{
	/// <summary>
	/// This class has the setting to control the behavior of the Rest Manager. Contains boolean value Enabled with default false.
	///
	/// RESTManager should be allowed to be disabled. The purpose of disabling RESTManager is to be able to stop telemetry upload.
	/// The plugin should ignore registry setting and policy, and set this to false if RESTManager is obsolete.
	/// </summary>
	[PolicyAttribute("abf28f02-ed52-4e37-987a-259a50a73013", Enforcement = default(ManagementMode))]
	public class RestManagerPolicy : IInsightsPolicy
	{
		[JsonIgnore]
		public string ApiVersion
		{
			get
			{
				return "3.0";
			}
		}

		/// <summary>
		/// Property represents whether RestManager is Enabled or not
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool Enabled { get; set; }

		/// <summary>
		/// Jwt lifespan - the length of time before the JWT expires in minutes
		/// </summary>
		[Range(5, 60)]
		[DefaultValue(5)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public int JwtLifespan { get; set; }

		/// <summary>
		/// PolciyQueuePolicy is a class designed to create a message queue specific to policy-related requests only,
		/// with a default queue size of 10. It is designed to allow for your policy requests to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		///
		/// Legacy policies for Config/Status/ContactSupport/Diagnostics have been migrated to use the PolicyQueue
		/// for support requests.
		/// 
		/// The PolicyQueue should also be used for any policy requests associated with a new policy developed to enable a new,
		/// separate feature.
		/// </summary>
		public PolicyQueuePolicy PolicyQueuePolicy { get; set; }

		/// <summary>
		/// TelemetryUploadQueuePolicy is a class designed to handle the message queue specifically for telemetry uploads, with a default queue size of 10.
		/// The TelemetryUploadQueuePolicy is designed to allow for source telemetry uploads to be handled separately, in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// Currently, this will include telemetry uploads from Gameguard events, Insights, and crash dumps.
		/// </summary>
		public TelemetryUploadQueuePolicy TelemetryUploadQueuePolicy { get; set; }

		/// <summary>
		/// InventoryQueuePolicy is a class designed to handle the message queue specifically for inventory posts, with a default queue size of 100.
		/// The inventoryQueuePolicy is designed to allow for source inventory to be handled separately, in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public InventoryQueuePolicy InventoryQueuePolicy { get; set; }

		/// <summary>
		/// SystemInfoQueuePolicy is a class designed to handle the message queue specifically for telemetry uploads, with a default queue size of 10.
		/// The SystemInfoQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public Policy.RestManager.RestProviderPolicies.SystemInfoQueuePolicy SystemInfoQueuePolicy { get; set; }

		/// <summary>
		/// EventLogQueuePolicy is a class designed to handle the message queue specifically for telemetry uploads, with a default queue size of 10.
		/// The eventLogQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public Policy.RestManager.RestProviderPolicies.EventLogQueuePolicy EventLogQueuePolicy { get; set; }

		/// <summary>
		/// ConnectedDevicesQueuePolicy is a class designed to handle the message queue specifically for telemetry uploads, with a default queue size of 10.
		/// The ConnectedDevicesQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public ConnectedDevicesQueuePolicy ConnectedDevicesQueuePolicy { get; set; }

		/// <summary>
		/// CrashDumpAnalysisQueuePolicy is a class designed to handle the message queue specifically for crash dump uploads, with a default queue size of 10.
		/// The CrashDumpAnalysisQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public CrashDumpAnalysisQueuePolicy CrashDumpAnalysisQueuePolicy { get; set; }

		/// <summary>
		/// ExceptionReportingQueuePolicy is a class designed to handle the message queue specifically for exception report uploads, with a default queue size of 10.
		/// The ExceptionReportingQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public ExceptionReportingQueuePolicy ExceptionReportingQueuePolicy { get; set; }

		/// <summary>
		/// AnalyticsQueuePolicy is a class designed to handle the message queue specifically for service telemetry uploads, with a default queue size of 10.
		/// The AnalyticsQueuePolicy is designed to allow for source telemetry uploads to be handled separately, 
		/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
		/// </summary>
		public Policy.RestManager.RestProviderPolicies.AnalyticsQueuePolicy AnalyticsQueuePolicy { get; set; }

		public RestManagerPolicy()
		{
			PolicyQueuePolicy = new PolicyQueuePolicy();
			TelemetryUploadQueuePolicy = new TelemetryUploadQueuePolicy();
			InventoryQueuePolicy = new InventoryQueuePolicy();
			SystemInfoQueuePolicy = new Policy.RestManager.RestProviderPolicies.SystemInfoQueuePolicy();
			EventLogQueuePolicy = new Policy.RestManager.RestProviderPolicies.EventLogQueuePolicy();
			CrashDumpAnalysisQueuePolicy = new CrashDumpAnalysisQueuePolicy();
			ConnectedDevicesQueuePolicy = new ConnectedDevicesQueuePolicy();
			ExceptionReportingQueuePolicy = new ExceptionReportingQueuePolicy();
			AnalyticsQueuePolicy = new Policy.RestManager.RestProviderPolicies.AnalyticsQueuePolicy();
		}


		//--- DEPRECATED - LEGACY SUPPORT ---
		//
		// The properties below are no longer used but are required
		// for legacy support.
		//
		// These fields allow users to create Rest Manager policies
		// that were written for the old schema. The values will
		// be propogated to the new schema during migration.
		//
		//------------------------------------

		// Name of the route for the ASP that handles telemetry uploads.
		[JsonProperty("TelemetryUploadRoute", DefaultValueHandling = DefaultValueHandling.Populate)]
		public string LegacyTelemetryUploadRoute { get; set; }

		// Number of telemetry uploads to be queued before the queue is overwritten.
		[JsonProperty("TelemetryUploadQueueSize", DefaultValueHandling = DefaultValueHandling.Populate)]
		public int LegacyTelemetryUploadQueueSize { get; set; }
	}
}
