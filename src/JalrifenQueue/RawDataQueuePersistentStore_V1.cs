using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue
{
    /// <summary>
    /// What a stopped queue saves to the secure store, and what the next queue of its name reloads.
    /// </summary>
    public class RawDataQueuePersistentStore_V1
    {
        /// <summary>
        /// Version of the store layout; only a store of the queue's own version is loaded.
        /// </summary>
        public int Version { get; set; } = 1;

        /// <summary>
        /// Seconds left of the upload interval when the queue stopped.
        /// </summary>
        public int InitialIntervalInSeconds { get; set; }

        /// <summary>
        /// The records that were waiting for upload.
        /// </summary>
        public List<JalrifenRecord> RawDataList { get; set; } = new List<JalrifenRecord>();
    }
}
