/*
 * Declares the queue callbacks: one builds an aggregated payload from raw records within a byte
 * threshold, one handles a payload for an API, and one trims raw records against a watermark.
 */
using System.Collections.Generic;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue
{
    public delegate JalrifenAggregatedPayload GeneratePayloadCallback(List<JalrifenRecord> rawDataList, int payloadMemThresholdInBytes);

    public delegate bool HandlePayloadCallback(string api, JalrifenAggregatedPayload aggregatedPayload);

    public delegate bool TrimDataCallback(List<JalrifenRecord> rawDataList, Watermark queueSize);
}
