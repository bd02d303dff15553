using System;
using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue
{
    /// <summary>
    /// What the generate payload callback hands back to the queue: the payload to send,
    /// the records it holds and the records that could not be used.
    /// </summary>
    public class JalrifenAggregatedPayload : IDisposable
    {
        /// <summary>
        /// Records aggregated into the payload. They leave the queue once the payload is sent.
        /// </summary>
        public List<JalrifenRecord> AggregatedRecords { get; set; } = new List<JalrifenRecord>();

        /// <summary>
        /// Corrupted records. They are dropped from the queue.
        /// </summary>
        public List<JalrifenRecord> BadRecords { get; set; } = new List<JalrifenRecord>();

        /// <summary>
        /// The aggregated payload to send.
        /// </summary>
        public object? Payload { get; set; }

        /// <summary>
        /// Forgets the records without disposing them, as they stay in the queue for the next upload.
        /// </summary>
        public void ClearListToAvoidDisposed()
        {
            AggregatedRecords.Clear();
            BadRecords.Clear();
        }

        /// <summary>
        /// Disposes the payload and the records it still holds.
        /// </summary>
        public void Dispose()
        {
            AggregatedRecords.ForEach(r => r.Dispose());
            BadRecords.ForEach(r => r.Dispose());
            ClearListToAvoidDisposed();
            (Payload as IDisposable)?.Dispose();
            Payload = null;
        }
    }
}
