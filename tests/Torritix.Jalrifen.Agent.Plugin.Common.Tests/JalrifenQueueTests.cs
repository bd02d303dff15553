/*
 * Drives JalrifenQueue through starting, enqueuing, uploading, stopping and persisting, using
 * three callbacks defined here. Generate logs each batch's Guids into _generated and splits the
 * records into aggregated and bad sets using _bad. Handle logs "api:payload" and returns the next
 * scripted result from _sendResults. The queue calls back from its own thread, so the tests wait
 * on these blocking collections with a 10-second timeout. The agent and its file secure storage
 * live under a per-instance temp folder that Dispose removes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Torritix.Client.Framework.Plugin.SecureStorage.Interfaces;
using Torritix.Jalrifen.Agent.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy.SystemInfo;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    public class JalrifenQueueTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "jq-" + Guid.NewGuid().ToString("N"));
        private readonly StandInAgent _agent;
        private readonly FileSecureDataStorage _storage;

        // What the callbacks saw: the record Guids of each generate call, and each handled payload.
        private readonly BlockingCollection<List<Guid>> _generated = new BlockingCollection<List<Guid>>();
        /// <summary>
        /// Each entry is "api:payload" as built by Handle. Tests take from it to confirm a send
        /// happened.
        /// </summary>
        private readonly BlockingCollection<string> _handled = new BlockingCollection<string>();
        /// <summary>
        /// Results Handle returns in order. Handle dequeues under a lock, and when the queue is
        /// empty every send counts as a success.
        /// </summary>
        private readonly Queue<bool> _sendResults = new Queue<bool>();
        /// <summary>
        /// Guids that Generate reports in BadRecords instead of AggregatedRecords.
        /// </summary>
        private readonly HashSet<Guid> _bad = new HashSet<Guid>();
        /// <summary>
        /// Counts Trim calls. The watermark test reads it right after Enqueue returns.
        /// </summary>
        private int _trims;

        public JalrifenQueueTests()
        {
            _agent = new StandInAgent(_dir, Guid.NewGuid());
            _storage = new FileSecureDataStorage(Path.Combine(_dir, "secure"));
            _agent.RegisterPlugin(Guid.NewGuid(), _storage);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// With no arguments the interval is 1 second, the high watermark is 64 and the low
        /// watermark is 2. Tests pass 60 for min and max so that the timer never fires within a
        /// 10-second wait and only forced uploads happen.
        /// </summary>
        private static SystemInfoQueue_V1 Policy(int min = 1, int max = 1, int high = 64) => new SystemInfoQueue_V1
        {
            Api = "up/test",
            QueueSize = new Watermark { HighWatermark = high, LowWatermark = 2 },
            UploadIntervalSeconds = new JalrifenQueue.Range { Min = min, Max = max },
            PayloadMemoryThresholdInBytes = 1000,
        };

        private bool Trim(List<JalrifenRecord> records, Watermark size)
        {
            Interlocked.Increment(ref _trims);
            // Keeps only the newest LowWatermark records. With 5 records and a low watermark of 2,
            // indices 0 to 2 are removed and 2 remain.
            records.RemoveRange(0, records.Count - size.LowWatermark);
            return true;
        }

        private JalrifenAggregatedPayload Generate(List<JalrifenRecord> records, int threshold)
        {
            _generated.Add(records.Select(r => r.Guid).ToList());
            return new JalrifenAggregatedPayload
            {
                AggregatedRecords = records.Where(r => !_bad.Contains(r.Guid)).ToList(),
                BadRecords = records.Where(r => _bad.Contains(r.Guid)).ToList(),
                Payload = string.Join(",", records.Select(r => r.Payload)),
            };
        }

        private bool Handle(string api, JalrifenAggregatedPayload payload)
        {
            _handled.Add(api + ":" + payload.Payload);
            lock (_sendResults)
            {
                return _sendResults.Count == 0 || _sendResults.Dequeue();
            }
        }

        private JalrifenQueue.JalrifenQueue Start(string name = "test", SystemInfoQueue_V1 policy = null)
        {
            // The second constructor argument is passed as null throughout. The name keys the
            // persisted store.
            var queue = new JalrifenQueue.JalrifenQueue(_agent, null, name);
            Assert.True(queue.StartThread(policy ?? Policy(), Trim, Generate, Handle));
            return queue;
        }

        private List<Guid> NextGenerated()
        {
            // Fails the test if no generate call arrives within 10 seconds.
            Assert.True(_generated.TryTake(out var guids, TimeSpan.FromSeconds(10)));
            return guids;
        }

        [Fact]
        public void StartThread_RefusesInvalidConfigurationAndSecondStart()
        {
            var queue = new JalrifenQueue.JalrifenQueue(_agent, null, "refuse");

            // StartThread returns false for a null policy, a negative minimum, a minimum above the
            // maximum, or any null callback.
            Assert.False(queue.StartThread(null, Trim, Generate, Handle));
            Assert.False(queue.StartThread(Policy(min: -1), Trim, Generate, Handle));
            Assert.False(queue.StartThread(Policy(min: 5, max: 2), Trim, Generate, Handle));
            Assert.False(queue.StartThread(Policy(), null, Generate, Handle));
            Assert.False(queue.StartThread(Policy(), Trim, null, Handle));
            Assert.False(queue.StartThread(Policy(), Trim, Generate, null));
            Assert.True(queue.StartThread(Policy(), Trim, Generate, Handle));
            // A second start on a running queue is refused. The stop that follows still returns
            // true.
            Assert.False(queue.StartThread(Policy(), Trim, Generate, Handle));
            Assert.True(queue.StopThread(false));
        }

        [Fact]
        public void Records_AreUploadedAfterTheInterval_AndKeptUntilSent()
        {
            var queue = Start(policy: Policy(min: 60, max: 60));
            var good = new JalrifenRecord { Payload = "good" };
            var bad = new JalrifenRecord { Payload = "bad" };
            _bad.Add(bad.Guid);
            // The first send is scripted to fail.
            _sendResults.Enqueue(false);

            // Forced: both records are aggregated at once, the bad one is dropped, the send fails.
            queue.Enqueue(good);
            // The forced upload aggregates both queued records together, in enqueue order.
            queue.Enqueue(bad, forceUpload: true);
            Assert.Equal(new[] { good.Guid, bad.Guid }, NextGenerated());
            Assert.True(_handled.TryTake(out var sent, TimeSpan.FromSeconds(10)));
            Assert.Equal("up/test:good,bad", sent);

            // The failed record is still there next round; this time it is sent and leaves the queue.
            var late = new JalrifenRecord { Payload = "late" };
            queue.Enqueue(late, forceUpload: true);
            // After the failed send, good is kept but bad is gone, because it came back in
            // BadRecords.
            Assert.Equal(new[] { good.Guid, late.Guid }, NextGenerated());
            Assert.True(_handled.TryTake(out _, TimeSpan.FromSeconds(10)));
            // The previous send succeeded (scripted results ran out), so good and late have left
            // and the batch holds only "last".
            queue.Enqueue(new JalrifenRecord { Payload = "last" }, forceUpload: true);
            Assert.Single(NextGenerated());
            Assert.True(queue.StopThread(false));

            // On the timer, without forcing.
            var timed = Start("timed");
            var record = new JalrifenRecord { Payload = "timed" };
            timed.Enqueue(record);
            Assert.Equal(new[] { record.Guid }, NextGenerated());
            Assert.True(timed.StopThread(false));
        }

        [Fact]
        public void ReachingTheHighWatermark_CallsTrim()
        {
            // With a high watermark of 5, four records stay below it. The fifth reaches it, and
            // Trim cuts the list to the low watermark of 2 before the forced generate.
            var queue = Start(policy: Policy(min: 60, max: 60, high: 5));
            for (int i = 0; i < 4; i++)
            {
                queue.Enqueue(new JalrifenRecord { Payload = i });
            }
            Assert.Equal(0, _trims);

            queue.Enqueue(new JalrifenRecord { Payload = 4 }, forceUpload: true);

            Assert.Equal(1, _trims);
            Assert.Equal(2, NextGenerated().Count);
            queue.StopThread(false);
        }

        [Fact]
        public void StopThatTimesOutOnASlowSend_LetsTheQueueRestart()
        {
            using var release = new ManualResetEventSlim();
            var queue = new JalrifenQueue.JalrifenQueue(_agent, null, "slow");
            // The send blocks until release is set or 30 seconds pass.
            Assert.True(queue.StartThread(Policy(min: 60, max: 60), Trim, Generate, (api, payload) => release.Wait(TimeSpan.FromSeconds(30)) && Handle(api, payload)));
            queue.Enqueue(new JalrifenRecord { Payload = "slow" }, forceUpload: true);
            NextGenerated();

            // The send outlasts the stop's timeout; it still completes once it returns.
            Assert.False(queue.StopThread(false));
            release.Set();
            Assert.True(_handled.TryTake(out _, TimeSpan.FromSeconds(10)));

            // After a stop that timed out, the queue can be started again.
            Assert.True(queue.StartThread(Policy(min: 60, max: 60), Trim, Generate, Handle));
            var next = new JalrifenRecord { Payload = "next" };
            queue.Enqueue(next, forceUpload: true);
            Assert.Contains(next.Guid, NextGenerated());
            Assert.True(queue.StopThread(false));
        }

        [Fact]
        public void StoppedQueue_IsSavedAndReloadedOnce()
        {
            var queue = Start("saved", Policy(min: 60, max: 60));
            var record = new JalrifenRecord { Payload = "kept" };
            queue.Enqueue(record);
            // Stopping with true saves the pending record to secure storage.
            Assert.True(queue.StopThread(true));

            var reloaded = Start("saved", Policy(min: 60, max: 60));
            var fresh = new JalrifenRecord { Payload = "fresh" };
            reloaded.Enqueue(fresh, forceUpload: true);
            // The reloaded record is placed before the new one.
            Assert.Equal(new[] { record.Guid, fresh.Guid }, NextGenerated());
            Assert.Equal("up/test:kept,fresh", _handled.Take());
            reloaded.StopThread(false);

            // The saved copy was deleted when it was loaded.
            var context = _storage.OpenStoreAsync("saved", _agent.AgentConfig.AgentUniqueGuid, null).Result;
            Assert.False(_storage.DataExistsAsync(context, "saved_v1").Result);
        }

        [Fact]
        public void StoreOfAnotherVersion_IsNotLoaded()
        {
            var owner = _agent.AgentConfig.AgentUniqueGuid;
            var context = _storage.CreateStoreAsync("old", owner, null).Result;
            // The data is stored under the expected key but carries Version 2, so its record must
            // not be loaded.
            var store = new RawDataQueuePersistentStore_V1 { Version = 2, RawDataList = { new JalrifenRecord { Payload = "old" } } };
            _storage.SetDataAsync(context, new SecureDataInfo("old_v1", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(store)))).Wait();

            var queue = Start("old", Policy(min: 60, max: 60));
            var fresh = new JalrifenRecord { Payload = "fresh" };
            queue.Enqueue(fresh, forceUpload: true);

            Assert.Equal(new[] { fresh.Guid }, NextGenerated());
            queue.StopThread(false);
        }
    }
}
