/*
 * Models inventory notifications: a typed notification with an untyped payload, change records for
 * named fields, queued plugin entries and the file root that lists them. ChangedInfo can record a
 * dependency toggle as Enabled or Disabled text.
 */
using System.Collections.Generic;
using Torritix.Jalrifen.Agent.Interfaces;


using System;

namespace Torritix.Jalrifen.Agent.Plugin.Common.DataModels
{
    public enum InventoryNotificationType
    {
        NotifyPluginState,
        NotifyUpdatedPolicy,
        NotifyDependencyStateChanged
    }

    public class InventoryNotification
    {
        public InventoryNotificationType type { get; set; }
        public object NotificationPayload { get; set; }
    }

    public class ChangedInfo
    {
        public string Field { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }

        public static readonly string DependencyState_Enabled = "Enabled";
        public static readonly string DependencyState_Disabled = "Disabled";
        public ChangedInfo()
        {
        }

        /// <summary>
        /// Maps each flag to text. For example, passing a name with true then false gives OldValue
        /// Enabled and NewValue Disabled.
        /// </summary>
        public ChangedInfo(string p_dependencyName, bool p_prevDependencyState, bool p_currDependencyState)
        {
            Field = p_dependencyName;
            OldValue = p_prevDependencyState ? DependencyState_Enabled : DependencyState_Disabled;
            NewValue = p_currDependencyState ? DependencyState_Enabled : DependencyState_Disabled;
        }
    }

    public class QueuedPlugin
    {
        public string PluginId { get; set; }
        public List<ChangedInfo> Payload { get; set; }
        public int Version { get; set; }
        /// <summary>
        /// This is a field, set to local time when the object is constructed.
        /// </summary>
        public DateTime UpdatedTime = DateTime.Now;
    }

    public class InventoryJsonFile
    {
        public List<QueuedPlugin> Inventory { get; set; }
    }
}
