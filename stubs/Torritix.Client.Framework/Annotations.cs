// Stand-in for the agent host framework's policy annotations (Torritix.Client.Framework.Common.Annotations).
using System;

namespace Torritix.Client.Framework.Common.Annotations
{
    /// <summary>
    /// Who may see or edit a policy property in the management console.
    /// </summary>
    public enum ViewFilter
    {
        None,
        Admin,
        DisplayER,
        DisplayAndEdit,
        IgnoreFilter,
        OnlyHideFilter
    }

    /// <summary>
    /// How a policy is enforced by the management console.
    /// </summary>
    public enum ManagementMode
    {
        Enabled,
        Disabled
    }

    /// <summary>
    /// Marks a policy property with its console section id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PolicyPropertyAttribute : Attribute
    {
        public PolicyPropertyAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public ViewFilter Filter { get; set; }
    }

    /// <summary>
    /// Marks a policy class with its console policy id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PolicyAttribute : Attribute
    {
        public PolicyAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public ManagementMode Enforcement { get; set; }
    }
}
