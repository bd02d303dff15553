// Runs a System Info plugin policy through the plugin's policy manager, the way the plugin does
// when the agent hands it a policy, and prints the policy migrated to the latest version.
using System;
using System.IO;
using Newtonsoft.Json;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Interfaces.DataModels;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: Example <policy.json> <policy version>");
    return 2;
}

var log = new TextLog(Console.Error);
var pluginPolicy = new PluginPolicy { Policy = File.ReadAllText(args[0]), PolicyVersion = args[1] };
var policy = SystemInfoPolicyManagement.GetInstance(log).ValidateAndMigrate(pluginPolicy);
if (policy == null)
{
    Console.WriteLine($"The version {args[1]} policy was dropped.");
    return 1;
}

Console.WriteLine($"Migrated to version {policy.ApiVersion}:");
Console.WriteLine(JsonConvert.SerializeObject(policy, Formatting.Indented));
return 0;
