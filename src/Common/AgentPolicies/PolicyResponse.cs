/*
 * Carries the list of plugin policies in a response, with a version tag that starts as
 * ResponseVersion, 1.0.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Torritix.Jalrifen.Agent.Interfaces.DataModels;
using Newtonsoft.Json;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy.DataModels
{
    public class PolicyResponse
    {
        [JsonIgnore]
        public const string ResponseVersion = "1.0";
        /// <summary>
        /// Required.Always makes Json.NET throw when version or pluginPolicies is missing or null
        /// in incoming JSON.
        /// </summary>
        [JsonProperty(PropertyName = "version", Required = Required.Always)]
        public string Version { get; set; } = ResponseVersion;
        [JsonProperty(PropertyName = "pluginPolicies", Required = Required.Always)]
        public System.Collections.Generic.List<PluginPolicy> PluginPolicies { get; set; }

        /// <summary>
        /// Parameter-less constructor for deserialization
        /// </summary>
        [JsonConstructor]
        private PolicyResponse() { }

        /// <summary>
        /// Responses built in code must hold at least one policy. Json.NET uses the private
        /// parameterless constructor and skips these checks, so an empty pluginPolicies array is
        /// accepted there.
        /// </summary>
        public PolicyResponse(System.Collections.Generic.List<PluginPolicy> pluginPolicies)
        {
            if (pluginPolicies == null)
            {
                throw new ArgumentNullException(nameof(pluginPolicies), "Collection of plugin policies must not be null.");
            }

            if (!pluginPolicies.Any())
            {
                throw new ArgumentException("Collection of plugin policies must not be empty.", nameof(pluginPolicies));
            }

            PluginPolicies = pluginPolicies;
        }
    }
}
