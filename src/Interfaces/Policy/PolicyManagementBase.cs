using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Interfaces.DataModels;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Policy
{
    /// <summary>
    /// Policy Management Utility to Validate and Migrate specific policy types.
    /// 
    /// Plugin Policy Header: 
    /// { 
    ///     CorrelationId: Guid, Policy Result Message Correlation ID Guid
    ///     PolicyVersion: string, Policy Schema Version, JSON Version ie. "1.0"
    ///     Provider: string, Schema Validation Prefix ie. "smi", "provider", "core"
    /// }
    /// Required:
    /// 1. Skip policy parsing if policy API version specified in the provider matches the incoming policy version, simple deserialize based on <TLatestPolicy>
    /// 2. Drop incoming policies with version greater than the supported API version.
    /// 3. Validate incoming policy version according to [PolicyMigration] attribute.
    /// 4. Ensure that [PolicyMigration] methods match the API version.
    ///    ie. if API v2.0, policy ladder must be v1.0 to v2.0. 
    /// 
    /// Utility:
    /// 1. Provider must declare own TLatestPolicy Type which must implement IInsightsPolicy and declare a ApiVersion.
    /// 2. Provider policy downgrades are undefined.
    /// 3. Provider must implement IProvider.HandlePolicy(IEnumerable<PluginPolicy> policy) and call PolicyManagementBase.ValidateAndMigrate(PluginPolicy policy).
    /// 
    /// Notes:
    /// 1. Upgrades are available if provider's Policy API declares a migration methods matching PolicyMigrationLogic case.
    /// 
    /// Reference: https://www.newtonsoft.com/json/help/html/M_Newtonsoft_Json_Linq_JToken_ToObject__1.htm
    /// </summary>
    public abstract class PolicyManagementBase<TLatestPolicy> where TLatestPolicy : class, IInsightsPolicy, new()
    {
        protected Torritix.Client.Framework.Common.ILog Log { get; set; }

        /// <summary>
        /// This is the ApiVersion specified in the supported policy type (TLatestPolicy).
        /// </summary>
        public Version ApiVersion { get; }

        /// <summary>
        /// The prefix of the policy schema to validate your Policy against.
        /// This needs to match the "Provider" property in the PluginPolicy (ex. "core", "core-oem", "smi")
        /// This ensures that the Policy file correctly represents the declared Provider in the PluginPolicy.
        /// </summary>
        private readonly string schemaPfx;

        /// <summary>
        /// Schema Validator
        /// </summary>
        private readonly ISchemaValidator schemaValidator = new SchemaValidator();

        /// <summary>
        /// Base and default Version.
        /// </summary>
        private static readonly Version baseVersion = new Version("1.0");

        /// <summary>
        /// A custom logic failsafe wrapper for validating and converting incoming policies to the latest (and required) TLatestPolicy type.
        /// The [PolicyMigration] attribute requires the form of:
        ///     [PolicyMigration(<ApiVersion a>, <ApiVersion b>)]
        ///     protected <TArbitraryPolicy> PolicyMigrationLogic_Xto_Y(JObject policyObject)
        /// Where X = a and Y = b.
        /// To get the matching policy use :
        ///     <TArbitraryPolicy>policyObject.ToObject<TArbitraryPolicy>();
        /// </summary>
        private Dictionary<PolicyMigrationAttribute, MethodInfo> _migrationLogic;

        /// <summary>
        /// Constructor of the PolicyManagementBase for policy gatekeeping and migration logic.
        /// </summary>
        public PolicyManagementBase(Torritix.Client.Framework.Common.ILog log, string schemaPrefix)
        {
            Log = log;
            schemaPfx = schemaPrefix;
            ApiVersion = Version.Parse(Activator.CreateInstance<TLatestPolicy>().ApiVersion);

            // Base case, no need for migration logic discovery.
            if (ApiVersion > baseVersion)
            {
                DiscoverPolicyMigrationLogic();
            }
        }

        /// <summary>
        /// Validates incoming policy against minimum and maximum supported policy version compatibility.
        /// </summary>
        /// <param name="pluginPolicy">The Policy to Validate and Convert.</param>
        /// <returns>Null if any of the schema, version, or conversion steps fail.
        /// Otherwise the fully converted (TLatestPolicy) policy.</returns>
        public TLatestPolicy ValidateAndMigrate(PluginPolicy pluginPolicy)
        {
            // Invalid schema, drop the policy.
            if (ValidateSchema(pluginPolicy) == false)
            {
                return null;
            }

            // Unparsable Version
            Version pVersion;
            if (!Version.TryParse(pluginPolicy.PolicyVersion, out pVersion))
            {
                return null;
            }

            try
            {
                // Base version, deserialize incoming into supported type.
                if (pVersion == ApiVersion)
                {
                    return JsonConvert.DeserializeObject<TLatestPolicy>(pluginPolicy.Policy);
                }

                // From here on out the ApiVersion is above the base version.
                // This means we expect to be able to pass all policy versions.

                // Expecting the JObject parameter, will be cast to the correct type on demand.
                dynamic policyObject = pluginPolicy.Policy;
                for (int ii = 0; ii < _migrationLogic.Count; ii++)
                {
                    // This will find the corresponding migration logic for the provided policy version.
                    var migration = _migrationLogic.Where(kvp => kvp.Key.FromVersion == pVersion).FirstOrDefault();
                    var jsonType = migration.Value.GetParameters().FirstOrDefault().ParameterType;

                    Log?.Trace($"{nameof(ValidateAndMigrate)}: Migrating version {migration.Key.FromVersion} policy to version {migration.Key.ToVersion} policy...");

                    // Parse from JObject to whichever policy type matches the incoming version.
                    var parsed = JsonConvert.DeserializeObject(policyObject, jsonType);

                    // Pass the strongly typed policy object into the corresponding migration logic.
                    policyObject = migration.Value.Invoke(this, new object[] { parsed });

                    // The object should be non-null.
                    if (policyObject == null)
                    {
                        Log?.Trace($"{nameof(ValidateAndMigrate)}: The migration step from version {migration.Key.FromVersion} to version {migration.Key.ToVersion} failed.");
                        return null;
                    }

                    // The migrated policy must declare a parsable version.
                    if (!Version.TryParse(policyObject.ApiVersion, out pVersion))
                    {
                        return null;
                    }

                    // The migration has run into the current version.
                    if (pVersion == ApiVersion)
                    {
                        return PostParseValidation(policyObject);
                    }

                    // Got a good migration, but still more to go... i.e. case where Migrate(v1 -> v2.1) -> Migrate(v2.1 -> v3.5)
                    policyObject = JsonConvert.SerializeObject(policyObject);
                }

                // Should never see this error message logged. If we have a bad migration ladder, this will indicate poorly.
                throw new ApplicationException("No suitable policy migration logic found.");
            }
            catch (Exception e)
            {
                Log?.Error($"{nameof(ValidateAndMigrate)}: Failed to migrate policy.");
                Log?.Trace($"{nameof(ValidateAndMigrate)}: Message:{e.Message} Stack Trace: {e.StackTrace}");
            }

            return null;
        }

        /// <summary>
        /// Validate the Schema.
        /// </summary>
        /// <param name="pluginPolicy">The Plugin Policy to be validated.</param>
        /// <returns>True if the Policy is able to be validated.
        /// False if the Policy is not valid. Logs will be provided on failure.</returns>
        private bool ValidateSchema(PluginPolicy pluginPolicy)
        {
            try
            {
                schemaValidator.LookUpSchema(this.schemaPfx, pluginPolicy.PolicyVersion, out Newtonsoft.Json.Schema.JSchema schema);
                var pluginPolicyParsed = JObject.Parse(pluginPolicy.Policy);

                if (!(schemaValidator.ValidateSchema(pluginPolicyParsed, schema, Log)))
                {
                    Log?.Error($"{nameof(ValidateSchema)}: Invalid policy schema detected, dropping policy.");
                    return false;
                }
            }
            catch (Exception e)
            {
                // For now if there are issues with the policy schema validation, we will just log the issue and continue.
                Log?.Error($"{nameof(ValidateSchema)}: Skipping schema validation: {e}");
                Log?.Trace($"{nameof(ValidateSchema)}: Stack Trace: " + e.StackTrace);
                return true;
            }

            Log?.Info($"{nameof(ValidateSchema)}: Schema {this.schemaPfx} {pluginPolicy.PolicyVersion} is valid.");
            return true;
        }

        /// <summary>
        /// Discovers the available migration logic based on the policy manager's Api Version.
        /// Only discovered methods are eligible to be invoked when migrating policies.
        /// 
        /// Throws an exception if migration discovery fails.
        /// </summary>
        private void DiscoverPolicyMigrationLogic()
        {
            // Already been discovered.
            if (_migrationLogic != null)
            {
                return;
            }

            Dictionary<PolicyMigrationAttribute, MethodInfo> migrationLogic 
                = new Dictionary<PolicyMigrationAttribute, MethodInfo>();

            // Get managed class type of this discovery collection manager. 
            Type t = GetType();

            // Find all the private/public and static/non-static methods.
            MethodInfo[] methods = t.GetMethods(
                BindingFlags.Public
                | BindingFlags.NonPublic
                | BindingFlags.Static
                | BindingFlags.Instance
            );
            if(methods != null && methods.Any())
            {
                // For each found method, find all `PolicyMigrationAttribute` annotations.
                // For found attributes, store the reference to the method.
                foreach (var m in methods)
                {
                    IEnumerable<Attribute> attributes = m.GetCustomAttributes();
                    if(attributes != null && attributes.Any())
                    {
                        foreach (var a in attributes)
                        {
                            if (a is PolicyMigrationAttribute pol)
                            {
                                migrationLogic.Add(pol, m);
                            }
                        }
                    }
                }
            }

            // Didn't get any annotations. That means this class manager doesn't have any policy migration logic.
            if (!migrationLogic.Any())
            {
                throw new ApplicationException($"{t.Name}: Failed to discover any policy migration logic.");
            }

            // Naive way of discovering if migration logic has been validated.
            // Only goes for ones that work with ApiVersion control.
            if (!ValidateMigrationLogic(migrationLogic))
            {
                throw new ApplicationException($"{t}: Unable to validate policy migration logic.");
            }

            // Found valid migration logic.
            _migrationLogic = new Dictionary<PolicyMigrationAttribute, MethodInfo>(migrationLogic);
            Log?.Info($"{t.Name}: Setting policy API version to {ApiVersion}");
        }

        /// <summary>
        /// Makes sure that the provided migration logic covers a route from minimum supported to the latest API version.
        /// </summary>
        private bool ValidateMigrationLogic(Dictionary<PolicyMigrationAttribute, MethodInfo> migrationLogic)
        {
            try
            {
                var ordered = from m 
                              in migrationLogic 
                              orderby m.Key.FromVersion 
                              select m;

                Version last = null;

                foreach(var kvp in ordered)
                {
                    // Make sure we start with the 1.0 minimum supported policy migration.
                    if (last == null 
                        && kvp.Key.FromVersion != baseVersion)
                    {
                        return false;
                    }

                    // Make sure we have no gaps in the version changes.
                    if(last != null 
                        && last != kvp.Key.FromVersion)
                    {
                        return false;
                    }

                    last = kvp.Key.ToVersion;

                    // If last == ApiVersion, we are done and can disregard redundancies and additional logic.
                    if(last == ApiVersion)
                    {
                        return true;
                    }
                }
            }
            catch 
            {
                // Fall through to fail case.
            }

            return false;
        }

        /// <summary>
        /// A simple wrapper to trasform a DefaultValue: object into a (TypedPolicyMember) member.
        /// </summary>
        /// <param name="propName">The name of the policy property.</param>
        protected static TPolicyMember GetDefaultValue<TPolicy, TPolicyMember>(string propName)
            where TPolicy : class, IInsightsPolicy, new()
        {
            return (TPolicyMember)(
                (DefaultValueAttribute)(
                    typeof(TPolicy)
                    .GetProperty(propName)
                    .GetCustomAttributes()
                    .FirstOrDefault(a => a is DefaultValueAttribute)
                )
            )?.Value;
        }

        protected abstract TLatestPolicy PostParseValidation(TLatestPolicy policy);
    }

    /// <summary>
    /// To safely descriminate policy migration logic from other main and private class methods,
    /// put an attribute with a "FromVersion" and "ToVersion" string argument of ApiVersions.
    /// The FromVersion < ToVersion. 
    /// PolicyManagementBase<TLatestPolicy> will discover these methods via the attribute, validate them, and call them when migrating these policies.
    /// 
    /// Based on the routing logic routed in PolicyManagementBase<TLatestPolicy> when it calls ValidateAndMigrate on its subclass,
    /// 
    /// Only if the provider policy's TLatestPolicy.ApiVersion >= 2.0
    /// base policy version 1.0 -> routes via [PolicyMigration route(s) to PostParse Validation -> return tLatestPolicy]
    /// 
    /// Example: if TLatestPolicy.ApiVersion = 2.3
    ///     [PolicyMigration("1.0", "2.0")]
    ///     [PolicyMigration("2.0", "2.1")]
    ///     [PolicyMigration("2.1", "2.2")]
    ///     [PolicyMigration("2.2", "2.3")]
    /// 
    ///     2.0 Migration logic            2.1 Migration logic     2.2 Migration logic         2.3 Migration logic    Last Routing Step            
    ///     v                              v                       v                           v                      ValidateAndMigrate()
    /// 1.0 -----------------------------> 2.0 ---------------->  2.1 ----------------------> 2.2 -----------------> 2.3 
    /// is converted after adding         is brought in line      is brought in line          is brought in line     Policy is finalized, any other redundant post-processing is declared.
    /// migration function tags            with the latest schema   with the latest schema      with the latest schema v
    /// to the policy now available        and API behavior.        and API behavior.           and API behavior.      APIVersion
    /// as a method to be used.                                                                                        max of 2.3 accepted.
    /// 
    /// Match any non-base policy types 2.0 to 2.3 now in available logic and validate the migration step (if any) is handled properly for the Request API version.
    /// ValidateAndMigrate supports falling through starting from the supported TLatestPolicy.ApiVersion.
    /// 
    /// The main objective with this policy migration technique is to access a functional method that's calling out to existing policy migration code.
    /// This is a failsafe measure to ensure that the latest policy migration logic is applied after deserializing, but never downgrading, what was last deserialized.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Method,
        AllowMultiple = true
    )]
    public class PolicyMigrationAttribute : Attribute, IEquatable<PolicyMigrationAttribute>
    {
        private string EqRef
        {
            get
            {
                return $"<{FromVersion},{ToVersion}>";
            }
        }

        public Version FromVersion { get; }
        public Version ToVersion { get; }

        /// <summary>
        /// Constructor for creating `PolicyMigration` attribute for defining migration logic between ApiVersions.
        /// </summary>
        public PolicyMigrationAttribute(string fromVersion, string toVersion)
        {
            if(!Version.TryParse(fromVersion, out var fromVer))
            {
                throw new ArgumentException("Invalid policy version identifier.", nameof(fromVersion));
            }

            FromVersion = fromVer;

            if (!Version.TryParse(toVersion, out var toVer))
            {
                throw new ArgumentException("Invalid policy version identifier.", nameof(toVersion));
            }

            ToVersion = toVer;

            if(fromVer >= toVer)
            {
                throw new ArgumentException("fromVersion must be lower than toVersion.");
            }
        }

        public bool Equals(PolicyMigrationAttribute other)
        {
            return this.FromVersion == other.FromVersion
                   && this.ToVersion == other.ToVersion;
        }

        public override bool Equals(object obj)
        {
            if(obj is PolicyMigrationAttribute other)
            {
                return Equals(other);
            }

            return false;
        }

        public override int GetHashCode()
        {
            return EqRef.GetHashCode();
        }

        public override string ToString()
        {
            return EqRef;
        }
    }
}
