/*
 * Version 1.0 policy with one flag, IgnoreRegistryOverride, which the JSON must always contain;
 * ApiVersion is never serialized.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyFilter
{
	public class PolicyFilterPolicy_V1 : IInsightsPolicy
	{
		[JsonIgnore]
		public string ApiVersion
		{
			get
			{
				return "1.0";
			}
		}

		[DefaultValue(false)]
		[JsonProperty(Required = Required.Always, DefaultValueHandling = DefaultValueHandling.Populate)]
		public bool IgnoreRegistryOverride { get; set; }
	}
}
