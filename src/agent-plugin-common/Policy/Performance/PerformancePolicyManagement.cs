/*
 * Keeps one shared manager for the performance policy and gives the policy base class two hooks. A
 * version 2.0 policy is checked after parsing, and is rejected if its samples upload queue bounds
 * are inverted. A version 1.0 policy is converted to 2.0, and null is returned if that conversion
 * throws. Both hooks return null to reject a policy.
 */
using System;
using Torritix.Client.Framework.Common;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.Performance
{
	/// <summary>
	/// This singleton supports advertised, enforced, local, and mirrored policy. Policy handler class support also exists in this class
	/// </summary>
	public sealed class PerformancePolicyManagement : PolicyManagementBase<PerformancePolicy_V2>
	{
		private static readonly object syncObject = new Object();
		private static PerformancePolicyManagement _instance = null;

		/// <summary>
		/// The lock makes concurrent first calls build a single instance. The log from the first
		/// call goes to the constructor. Later calls only fill Log while it is still null, so a
		/// logger that has been set is never replaced.
		/// </summary>
		public static PerformancePolicyManagement GetInstance(ILog log)
		{
			lock (syncObject)
			{
				if (_instance == null)
				{
					_instance = new PerformancePolicyManagement(log);
				}

				// assign logger if not already set.
				if (log != null && _instance.Log == null)
				{
					_instance.Log = log;
				}

				return _instance;
			}
		}

		private PerformancePolicyManagement(ILog log) : base(log, $"PerformancePolicy")
		{ }

		protected override PerformancePolicy_V2 PostParseValidation(PerformancePolicy_V2 v2)
		{
			// Equal watermarks pass, which is what the migration below produces. For example, Low
			// 20 with High 10 is rejected.
			if (v2.SamplesUploadQueue.QueueSize.LowWatermark > v2.SamplesUploadQueue.QueueSize.HighWatermark)
			{
				Log?.Error($"ValidateAndMigratePolicy - Invalid QueuSize Policy." +
					$"LowWatermark: {v2.SamplesUploadQueue.QueueSize.LowWatermark}, " +
					$"HighWatermark: {v2.SamplesUploadQueue.QueueSize.HighWatermark}");

				return null;
			}

			// Min equal to Max passes, while Min 100 with Max 50 returns null.
			if (v2.SamplesUploadQueue.UploadIntervalSeconds.Min > v2.SamplesUploadQueue.UploadIntervalSeconds.Max)
			{
				Log?.Error($"ValidateAndMigratePolicy - Invalid UploadIntervalSeconds Policy." +
					$"LowWatermark: {v2.SamplesUploadQueue.UploadIntervalSeconds.Min}, " +
					$"HighWatermark: {v2.SamplesUploadQueue.UploadIntervalSeconds.Max}");

				return null;
			}

			return v2;
		}

		/// <summary>
		/// Copies every version 1.0 setting one to one. The upload queue, which only exists in
		/// version 2.0, gets fixed values: an interval of 12*3600 = 43200 to 24*3600 = 86400
		/// seconds, and both watermarks set to the same default size.
		/// </summary>
		[PolicyMigration("1.0", "2.0")]
		private PerformancePolicy_V2 MigratePolicy(PerformancePolicy_V1 v1)
		{
			try
			{
				var v2 = new PerformancePolicy_V2
				{
					SamplesUploadQueue = new SamplesUploadQueuePolicy_V1
					{
						Api = "telemetry-upload/AgentUploadData",
						QueueSize = new JalrifenQueue.Watermark { LowWatermark = PolicyDefaults.QueueSizeDefault, HighWatermark = PolicyDefaults.QueueSizeDefault },
						UploadIntervalSeconds = new JalrifenQueue.Range { Min = 12 * 3600, Max = 24 * 3600 },
						PayloadMemoryThresholdInBytes = PolicyDefaults.PayloadMemoryThresholdInBytesDefault
					},

					Enabled = v1.Enabled,
					SecondsPerSample = v1.SecondsPerSample,
					SecondsPerAggregation = v1.SecondsPerAggregation,
					SecondsPerFlush = v1.SecondsPerFlush,
					SecondsPerDepCheck = v1.SecondsPerDepCheck,
					EnableSystemInfo = v1.EnableSystemInfo,
					EnableOsInfo = v1.EnableOsInfo,
					EnableUserInfo = v1.EnableUserInfo,
					EnableCpu = v1.EnableCpu,
					EnableMemory = v1.EnableMemory,
					EnableBattery = v1.EnableBattery,
					EnableDisk = v1.EnableDisk,
					EnableDisplay = v1.EnableDisplay,
					EnableDrive = v1.EnableDrive,
					EnableForegroundApp = v1.EnableForegroundApp,
					EnableNetwork = v1.EnableNetwork,
					EnableGPU = v1.EnableGPU,
					EnableProcess = v1.EnableProcess,
					MinimumProcessCpuPercent = v1.MinimumProcessCpuPercent,
					MinimumProcessDiskBytes = v1.MinimumProcessDiskBytes,
					ForegroundAppOverlapSeconds = v1.ForegroundAppOverlapSeconds
				};

				return v2;
			}
			catch (Exception ex)
			{

				Log?.Error("MigratePolicy: Failed to migrate policy from v1 to v2. Exception: " + ex.Message);
				Log?.Trace("MigratePolicy: Stack Trace: " + ex.StackTrace);
			}
			// Reached only when building v2 threw, after the message and stack trace are logged.
			return null;
		}
	}
}
