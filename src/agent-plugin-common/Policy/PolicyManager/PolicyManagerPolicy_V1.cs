/*
 * Version 1.0 policy whose single field BaseUri must be present and non-null in the JSON, and is
 * later checked against UrlMap keys.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.PolicyManager
{
	public class PolicyManagerPolicy_V1 : IInsightsPolicy
	{
		[JsonIgnore]
		public string ApiVersion
		{
			get
			{
				return "1.0";
			}
		}

		[DefaultValue(null)]
		[JsonProperty(Required = Required.Always, DefaultValueHandling = DefaultValueHandling.Populate)]
		public string BaseUri { get; set; }
	}
}
