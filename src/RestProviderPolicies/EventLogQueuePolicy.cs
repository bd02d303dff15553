using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.RestManager.RestProviderPolicies
{
	/// <summary>
	/// EventLogQueuePolicy is a class designed to handle the message queue specifically for telemetry uploads, with a default queue size of 10.
	/// The eventLogQueuePolicy is designed to allow for source telemetry uploads to be handled separately,
	/// in a queue isolated from other Rest Manager requests that may also be time-sensitive.
	/// </summary>
	public class EventLogQueuePolicy : IRestProviderQueuePolicy
	{
		#region Constants
		/// <summary>
		/// Keep these in step with the DefaultValue attributes and the parameterless constructor;
		/// all three supply the same defaults.
		/// </summary>
		private const Boolean RetryDefault = true;
		private const int QueueSizeDefault = 10;
		/// <summary>
		/// Shares its route with the energy-data and system-info policies; only the queue policy
		/// object is separate.
		/// </summary>
		public const string ApiDefault = "telemetry-upload/AgentUploadData";
		#endregion


		#region IRestProviderQueuePolicy Properties
		/// <summary>
		/// ASP for the endpoint to use for Upload requests.
		/// </summary>
		[DefaultValue(ApiDefault)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public String Api { get; set; }

		/// <summary>
		/// Size of the queue to be used for storing message-based Post Policy Requests.
		/// </summary>
		[DefaultValue(QueueSizeDefault)]
		[Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public int QueueSize { get; set; }

		/// <summary>
		/// Whether to enable retry during uploads
		/// </summary>
		[DefaultValue(RetryDefault)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public Boolean EnableRetry { get; set; }

		/// <summary>
		/// Lower bound, in seconds, for uploading queued alerts one at a time.
		/// </summary>
		[DefaultValue(PolicyDefaults.StaggerUploadMinSecondsDefault)]
		[Range(1, Int32.MaxValue)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public int MinUploadIntervalSeconds { get; set; }

		/// <summary>
		/// Upper bound, in seconds, for uploading queued alerts one at a time.
		/// </summary>
		[DefaultValue(PolicyDefaults.StaggerUploadMaxSecondsDefault)]
		[Range(1, Int32.MaxValue)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public int MaxUploadIntervalSeconds { get; set; }
		#endregion


		#region Exposed constants
		/// <summary>
		/// Minimum value for the queue size
		/// </summary>
		public int QueueSizeMin { get; } = PolicyDefaults.QueueSizeMinValue;

		/// <summary>
		/// Maximum value for the queue size
		/// </summary>
		public int QueueSizeMax { get; } = PolicyDefaults.QueueSizeMaxValue;


		/// <summary>
		/// Minimum wait time (in seconds) between uploading queued events
		/// </summary>
		public int StaggerUploadMinSeconds { get; } = 1;

		/// <summary>
		/// Maximum wait time (in seconds) between uploading queued events
		/// </summary>
		public int StaggerUploadMaxSeconds { get; } = int.MaxValue;
		#endregion


		/// <summary>
		/// Default constructor
		/// </summary>
		public EventLogQueuePolicy()
		{
			// Mirrors the DefaultValue attributes, so a policy built in code matches one Json.NET
			// populates when keys are missing.
			Api = ApiDefault;
			QueueSize = QueueSizeDefault;
			EnableRetry = RetryDefault;
			MinUploadIntervalSeconds = PolicyDefaults.StaggerUploadMinSecondsDefault;
			MaxUploadIntervalSeconds = PolicyDefaults.StaggerUploadMaxSecondsDefault;
		}

		/// <summary>
		/// Assignment constructor
		/// </summary>
		public EventLogQueuePolicy(IRestProviderQueuePolicy policy)
		{
			// A null, empty or whitespace-only Api falls back to ApiDefault instead of leaving the
			// route blank.
			Api = string.IsNullOrWhiteSpace(policy.Api) ? ApiDefault : policy.Api;
			QueueSize = policy.QueueSize;
			EnableRetry = policy.EnableRetry;
			MinUploadIntervalSeconds = policy.MinUploadIntervalSeconds;
			MaxUploadIntervalSeconds = policy.MaxUploadIntervalSeconds;
		}
	}
}
