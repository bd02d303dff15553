using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Performance
{
	public class PerformancePolicy_V2 : IInsightsPolicy
    {
		[JsonIgnore]
		public string ApiVersion
		{
			get
			{
				return "2.0";
			}
		}

		/// <summary>
		/// Property controls whether performance monitoring is Enabled or not
		/// </summary>
		[DefaultValue(false)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool Enabled { get; set; }

		/// <summary>
		/// Numer of seconds between samples
		/// </summary>
		[Range(5, UInt32.MaxValue)]
		[DefaultValue(5)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public UInt32 SecondsPerSample { get; set; }

		/// <summary>
		/// Numer of seconds between aggregations
		/// </summary>
		[Range(5, UInt32.MaxValue)]
		[DefaultValue(60 * 60)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public UInt32 SecondsPerAggregation { get; set; }

		/// <summary>
		/// Numer of seconds between flushing content to disk
		/// </summary>
		[Range(5, UInt32.MaxValue)]
		[DefaultValue(4 * 60 * 60)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public UInt32 SecondsPerFlush { get; set; }

		/// <summary>
		/// Numer of seconds between checking for new or updated driver, firmware and SDPs
		/// </summary>
		[Range(5, UInt32.MaxValue)]
		[DefaultValue(24 * 60 * 60)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public UInt32 SecondsPerDepCheck { get; set; }

		/// <summary>
		/// Property controls whether system info should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableSystemInfo { get; set; }

		/// <summary>
		/// Property controls whether OS info should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableOsInfo { get; set; }

		/// <summary>
		/// Property controls whether user info should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableUserInfo { get; set; }

		/// <summary>
		/// Property controls whether CPU metrics should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableCpu { get; set; }

		/// <summary>
		/// Property controls whether memory metrics should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableMemory { get; set; }

		/// <summary>
		/// Property controls whether battery metrics should be sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableBattery { get; set; }

		/// <summary>
		/// Property controls whether disk metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableDisk { get; set; }

		/// <summary>
		/// Property controls whether display metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableDisplay { get; set; }

		/// <summary>
		/// Property controls whether drive metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableDrive { get; set; }

		/// <summary>
		/// Property controls whether foreground app metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableForegroundApp { get; set; }

		/// <summary>
		/// Property controls whether network metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableNetwork { get; set; }

		/// <summary>
		/// Property controls whether GPU metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableGPU { get; set; }

		/// <summary>
		/// Property controls whether process metrics are sampled
		/// </summary>
		[DefaultValue(true)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool EnableProcess { get; set; }
		
		/// <summary>
		/// Property represents the minimum Process CPU percentage. This is used to filter out as many less important processes as we can.
		/// </summary>
		[Range(0, 10)]
		[DefaultValue(0.5)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public float MinimumProcessCpuPercent { get; set; }

		/// <summary>
		/// Property represents the minimum Process Disk activity. This is used to filter out as many less important processes as we can.
		/// Limit: 1MBs
		/// </summary>
		[Range(0, 1024 * 1024)] // 1MB
		[DefaultValue(512)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public int MinimumProcessDiskBytes { get; set; }

		/// <summary>
		/// Property represents the time past foreground app state changes that we should consider when summarizing app usage.
		/// </summary>
		[Range(5, UInt32.MaxValue)]
		[DefaultValue(3 * 60)]
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public UInt32 ForegroundAppOverlapSeconds { get; set; }

		/// <summary>
		///	Property controls the settings for samples upload.
		/// </summary>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
		public SamplesUploadQueuePolicy_V1 SamplesUploadQueue;
	}
}
