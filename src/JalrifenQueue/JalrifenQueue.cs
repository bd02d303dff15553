using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Interfaces;
using Torritix.Client.Framework.Plugin.SecureStorage.Interfaces;
using Torritix.Jalrifen.Agent.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Interfaces;
using Torritix.Jalrifen.Agent.Plugin.Common.Policy;
using Newtonsoft.Json;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Torritix.Jalrifen.Agent.Plugin.Common.JalrifenQueue
{
    /// <summary>
    /// Jalrifen Queue: Implements a queue that the consumer will send their data to by calling 'Enqueue'. 
    /// Data will be uploaded at a random interval within the range defined in the Policy.
    /// When the queue reaches the high watermark defined in the Policy, the trim callback is invoked.
    /// 
    /// ***How to use***
    /// Within consumer setup:
    /// 1. Instantiate a new instance of Jalrifen Queue
    /// 2. Define the queue policy
    /// 3. Pass in the callback for trimming the queue
    /// 4. Pass in the callback for aggregating raw data into a payload
    /// 5. Pass in the callback for sending the payload to the defined endpoint
    /// 6. Start the thread that aggregates and uploads data
    /// 
    /// Within shutdown:
    /// 1. Stop the thread and save data to the secure store if needed. 
    /// 
    /// </summary>
    public class JalrifenQueue : IJalrifenQueue
    {
        #region Private Members

        private readonly IAgent _agent;
        private readonly ILog? _log;
        private readonly string _logPrefix;
        /// <summary>
        /// Auto-reset, so each forced upload signal is consumed by exactly one wait.
        /// </summary>
        private readonly AutoResetEvent _forceUploadEvent = new(false);
        private readonly SecureRandom random = new();
        /// <summary>
        /// Guarded by _rawDataListSyncObject. The upload path replaces it with a new list instead
        /// of removing items in place.
        /// </summary>
        private List<JalrifenRecord> _rawDataList = [];
        /// <summary>
        /// Manual-reset, so it stays signalled until StartThread or InternalStopThread resets it.
        /// </summary>
        private readonly ManualResetEvent _stopEvent = new(false);
        private JalrifenQueuePolicy? _policy;
        private TrimDataCallback? _trimDataCallback;
        private GeneratePayloadCallback? _generatePayloadCallback;
        private HandlePayloadCallback? _handlePayloadCallback;
        /// <summary>
        /// -1 means no saved interval, and the next wait draws a random one.
        /// </summary>
        private int _initialIntervalInSeconds = -1;
        private readonly object _threadSyncObject = new();
        private readonly object _rawDataListSyncObject = new();
        private const int _persistentStoreCurrentVersion = 1;
        private const string _persistentStoreDir = "JalrifenQueue";
        private readonly string _persistentStorePath;
        private readonly string _persistentStoreFullPath;
        private readonly string _datakey;
        private SecureStoreContext? _secureStoreContext;
        private SecurityContext? _securityContext;
        private ISecureDataStorageAsync? _secureDataStorage;
        private readonly string _storeName;

        private Thread? _aggregationThread;
        private const int _shutdownTimeoutInMs = 5000;

        #endregion

        #region Constructor(s)
        /// <summary>
        /// Creates a new JalrifenQueue instance
        /// </summary>
        /// <param name="agent"></param>
        /// <param name="log"></param>
        /// <param name="name"></param>
        public JalrifenQueue(IAgent agent, ILog? log, string name)
        {
            _agent = agent;
            _log = log;
            _logPrefix = name + ":";
            _storeName = name; // secure store will use this.
            _persistentStorePath = Path.Combine(agent.AgentDataDirectory, _persistentStoreDir);
            _persistentStoreFullPath = Path.Combine(_persistentStorePath, $"{name}_v{_persistentStoreCurrentVersion}");
            // The key carries the store version. Raising _persistentStoreCurrentVersion reads and
            // writes a different key, and data under the old key is not loaded.
            _datakey = $"{name}_v{_persistentStoreCurrentVersion}";
            // Restores records from the previous session before any Enqueue, and removes them from
            // the store.
            LoadDataAndDeleteFromDisk(); // called from constructor, so the async load is run synchronously.
        }
        #endregion

        /// <summary>
        /// Starts the JalrifenQueue thread
        /// </summary>
        /// <param name="policy">Policy to configure the thread.</param>
        /// <param name="trimDataCallback">Callback responsible for trimming the queue when it reaches the high watermark</param>
        /// <param name="generatePayloadCallback">Callback responsible for aggregating raw data into a payload for sending</param>
        /// <param name="handlePayloadCallback">Callback responsible for sending a payload</param>
        /// <returns></returns>
        public bool StartThread(JalrifenQueuePolicy policy, TrimDataCallback trimDataCallback, GeneratePayloadCallback? generatePayloadCallback, HandlePayloadCallback? handlePayloadCallback)
        {
            // All three callbacks are required, even though two are declared nullable. A rejected
            // configuration starts no thread and leaves the previous callbacks in place.
            if (policy == null || trimDataCallback == null || generatePayloadCallback == null || handlePayloadCallback == null ||
                !ValidatePolicy(policy))
            {
                _log?.Fatal($"{_logPrefix} Failed to start thread. Invalid Configuration. " +
                    $"Policy: {policy}, " +
                    $"TrimDataCallback: {trimDataCallback}, " +
                    $"GeneratePayloadCallback: {generatePayloadCallback}, " +
                    $"HandlePayloadCallback: {handlePayloadCallback}");
                return false;
            }

            lock (_threadSyncObject)
            {
                // Only one aggregation thread per instance. A second start fails until StopThread
                // clears the reference.
                if (_aggregationThread is not null)
                {
                    // Thread already exists
                    _log?.Trace($"{_logPrefix} Failed to start thread. Thread already exist.");
                    return false;
                }

                _policy = policy;
                _trimDataCallback = trimDataCallback;
                _generatePayloadCallback = generatePayloadCallback;
                _handlePayloadCallback = handlePayloadCallback;
                // Records restored from the secure store by the constructor may already exceed the
                // new high watermark, so trimming runs as soon as the policy is known. TrimData
                // reads _policy, so Enqueue relies on StartThread having succeeded first.
                TrimData();

                // A saved interval outside the current Min..Max is discarded. The value -1 makes
                // the first wait draw randomly.
                if (_initialIntervalInSeconds > _policy.UploadIntervalSeconds!.Max || _initialIntervalInSeconds < _policy.UploadIntervalSeconds.Min)
                {
                    _initialIntervalInSeconds = -1;
                }

                // A stop that timed out returns before resetting the event. Without this reset,
                // the new thread would see the old signal and exit at once.
                _stopEvent.Reset();
                _aggregationThread = new Thread(AggregationThread);
                _aggregationThread!.Start();
                return true;
            }
        }

        /// <summary>
        /// Stop the JalrifenQueue thread
        /// </summary>
        /// <param name="saveDataToDisk">flag to indicate whether or not to save data to disk</param>
        /// <returns>Returns true/false depending on whether or not the thread was successfully stopped.</returns>
        public bool StopThread(bool saveDataToDisk)
        {
            bool ret;
            lock (_threadSyncObject)
            {
                // Stop the thread.
                ret = InternalStopThread();
                // Cleared even when the stop timed out. The loop in AggregationThread checks that
                // it is still the current thread, so a late thread exits on its next pass and
                // StartThread can create a new one.
                _aggregationThread = null;
            }

            // Saving happens outside the thread lock and even when the stop failed, so a thread
            // that is still running may change the list while it is being copied.
            if (saveDataToDisk)
            {
                SaveDataToDisk();
            }

            return ret;
        }        

        /// <summary>
        /// Stops the current thread
        /// </summary>
        /// <returns></returns>
        private bool InternalStopThread()
        {
            if (_aggregationThread is null)
            {
                _log?.Trace($"{_logPrefix} Failed to stop thread. Thread already destroyed.");
                return false;
            }

            // A thread that was never started cannot be joined, so the method reports failure
            // without signalling.
            if (_aggregationThread.ThreadState == ThreadState.Unstarted)
            {
                _log?.Trace($"{_logPrefix} Failed to stop thread. Thread is in unstarted state.");
                return false;
            }

            try
            {
                _stopEvent.Set();
                // Waits at most 5000 ms. On timeout, the stop event stays set and this method
                // returns false.
                if (!_aggregationThread.Join(_shutdownTimeoutInMs))
                {
                    _log?.Trace($"{_logPrefix} Timed out ({_shutdownTimeoutInMs} ms) waiting for thread to stop.");
                    return false;
                }
                // Resets so that a later start does not see a stale stop signal.
                _stopEvent.Reset();
            }
            catch (PlatformNotSupportedException ex)
            {
                _log?.Fatal($"{_logPrefix} Failed to stop thread. PlatformNotSupportedException: " + ex.Message);
                _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _log?.Fatal($"{_logPrefix} Failed to stop thread. Exception: " + ex.Message);
                _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Puts raw data into queue for processing.
        /// </summary>
        /// <param name="rawData">“raw data” is relative to the JalrifenQueue, it could be serialized payload of events /device data depending on the plugin. 
        /// JalrifenQueue doesn't aggregate on the event level, instead plugin will handle the aggregation of raw data</param>
        /// <param name="forceUpload">flag to indicate to generate a payload and send</param>
        public void Enqueue(JalrifenRecord rawData, bool forceUpload = false)
        {
            _log?.Trace($"{_logPrefix} QueueRawData begin. Guid: {rawData.Guid}, CreatedTimeStamp: {rawData.CreatedTimeStamp}");
            // The add and the trim share one lock, so the list never stays above the high
            // watermark between calls.
            lock (_rawDataListSyncObject)
            {
                _rawDataList.Add(rawData);
                TrimData();
            }

            if (forceUpload)
            {
                // This will cause the wait handle to fall through on its next check 
                // This will force the aggregation thread to wake up ignoring the time that it's been asleep
                _log?.Trace($"{_logPrefix} Signaling to force upload.");
                // AutoResetEvent releases one wait and then resets. Several forced enqueues before
                // the thread wakes result in a single upload. A forced wake keeps no remaining
                // time, so the next wait is drawn fresh.
                _forceUploadEvent.Set();
            }

            _log?.Trace($"{_logPrefix} QueueRawData completed.");
        }

        #region OPA CRUD APIs

        /// <summary>
        /// Loads the persisted data from the secure store into RawDataList and deletes it from the store after loading.
        /// This method should be called before starting the JalrifenQueue thread.
        /// </summary>
        /// <returns>Returns true/false depending on whether or not the data was successfully loaded.</returns>
        public bool LoadDataAndDeleteFromDisk()
        {
            // Runs the async load on the thread pool and blocks for its result. The awaits inside
            // then do not need the caller's synchronization context.
            return Task.Run(async () => await LoadDataAsync()).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Saves the RawDataList to the secure store.
        /// This method should be called after stopping the JalrifenQueue thread.
        /// </summary>
        /// <returns>returns True/False based on its success.</returns>
        public bool SaveDataToDisk()
        {
            // Same blocking pattern as the load. The constructor and StopThread call these methods
            // synchronously.
            return Task.Run(async () => await SaveDataAsync()).ConfigureAwait(false).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Asynchronously Saves the RawDataList to the secure store.
        /// </summary>
        /// <returns>returns True on success, false in case of failure</returns>
        private async Task<bool> SaveDataAsync()
        {
            try
            {
                _log?.Info($"SaveDataAsync {_logPrefix} Saving data to secure store.");
                if (_secureDataStorage == null || _secureStoreContext == null)
                {
                    _log?.Info($"SaveDataAsync {_logPrefix} Secure store has not been loaded. Loading secure store.");
                    await LoadDataStoreAsync();
                }

                RawDataQueuePersistentStore_V1? store = null;
                lock (_rawDataListSyncObject)
                {
                    store = new RawDataQueuePersistentStore_V1
                    {
                        InitialIntervalInSeconds = _initialIntervalInSeconds,
                        RawDataList = new List<JalrifenRecord>(_rawDataList),
                    };
                }

                if (_secureDataStorage != null && _secureStoreContext != null)
                {
                    var json = JsonConvert.SerializeObject(store);

                    using (SecureDataInfo? secureData = new(_datakey, System.Text.Encoding.UTF8.GetBytes(json)))
                    {
                        if (secureData?.Bytes != null)
                        {
                            await _secureDataStorage.SetDataAsync(_secureStoreContext, secureData);
                            _log?.Trace($"{nameof(SaveDataAsync)} {_logPrefix} Data saved to key '{_datakey}' in secure store '{_storeName}'");
                            _log?.Info($"SaveDataAsync {_logPrefix} Successfully saved data to secure store.");
                            return true;
                        }
                    }
                }
                _log?.Warning($"{nameof(SaveDataAsync)} {_logPrefix} Failed to save data to secure store '{_storeName}'");
            }
            catch (ObjectDisposedException)
            {
                _log?.Warning($"{nameof(SaveDataAsync)} {_logPrefix} Failed to save data to secure store '{_storeName}'. SQLiteConnection was disposed.");
            }
            catch (Exception ex)
            {
                _log?.Error($"{nameof(SaveDataAsync)} {_logPrefix} Failed to save data to secure store '{_storeName}'. Exception: {ex.Message}");
                _log?.Trace($"{nameof(SaveDataAsync)} {_logPrefix} Stack Trace: {ex.StackTrace}");
            }

            return false;
        }

        /// <summary>
        /// Copies the records into RawDataList from the secure store which was populated in the last running session 
        /// and deletes the stored data to prevent stale data on next execution. This method should be called before starting the thread.
        /// </summary>
        /// 
        /// <returns>returns True/False based on its success.</returns>
        private async Task<bool> LoadDataAsync()
        {
            try
            {
                _log?.Info($"{_logPrefix} Loading data from secure store.");
                if (_secureDataStorage == null || _secureStoreContext == null)
                {
                    _log?.Info($"{_logPrefix} Secure store has not been loaded. Loading secure store.");
                    await LoadDataStoreAsync();
                }

                if (_secureDataStorage == null || _secureStoreContext == null)
                {
                    _log?.Info($"{_logPrefix} Secure store '{_storeName}' does not exist.");
                    return false;
                }

                if (await _secureDataStorage.DataExistsAsync(_secureStoreContext, _datakey))
                {
                    var secureData = await _secureDataStorage.GetDataAsync(_secureStoreContext, _datakey);
                    if (secureData != null)
                    {
                        var json = System.Text.Encoding.UTF8.GetString(secureData.Bytes.Data);
                        var secureStore = JsonConvert.DeserializeObject<RawDataQueuePersistentStore_V1>(json);

                        if (secureStore != null)
                        {
                            _log?.Info($"{_logPrefix} Successfully loaded data from secure store.");
                            // The stored data is deleted as soon as it parses, before the version
                            // check. A store with another version is therefore removed rather than
                            // loaded later.
                            if (!await DeleteDataAsync())
                            {
                                _log?.Error($"{_logPrefix} Failed to securely delete legacy persistent store.");
                            }
                        }

                        // Check the version
                        if (secureStore.Version != _persistentStoreCurrentVersion)
                        {
                            _log?.Warning($"{_logPrefix} Failed to load legacy persistent store. Wrong version." +
                                $"Current Version: {_persistentStoreCurrentVersion}, Persistent Store Version: {secureStore.Version}");
                            return false;
                        }

                        // Restores the remaining wait from the last session. StartThread checks it
                        // against the policy range.
                        _initialIntervalInSeconds = secureStore.InitialIntervalInSeconds;
                        lock (_rawDataListSyncObject)
                        {
                            // Replaces the whole list. This runs from the constructor, so no
                            // records have been enqueued yet.
                            _rawDataList = secureStore.RawDataList;
                        }
                        return true;
                    }
                    else
                    {
                        _log?.Error($"{_logPrefix} Secure stored data was null.");
                        return false;
                    }
                }

                // Also returns false when nothing was saved, which is the normal first run.
                return false;
            }
            catch (Exception ex)
            {
                _log?.Error($"{_logPrefix} Failed to load secure store. Exception: " + ex.Message);
                _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Asynchronously deletes the queue data from the secure store after loading or when it is no longer required.
        /// </summary>
        /// <returns>returns True/False based on its success.</returns>
        protected async Task<bool> DeleteDataAsync()
        {
            try
            {
                if (_secureDataStorage == null || _secureStoreContext == null)
                {
                    _log?.Info($"{_logPrefix} Secure store has not been loaded. Loading secure store.");
                    await LoadDataStoreAsync();
                }

                if (_secureDataStorage == null || _secureStoreContext == null)
                {
                    _log?.Info($"{_logPrefix} Secure store '{_storeName}' does not exist.");
                    return false;
                }

                if (await _secureDataStorage.DataExistsAsync(_secureStoreContext, _datakey))
                {
                    await _secureDataStorage.DeleteDataAsync(_secureStoreContext, _datakey);
                }
                _log?.Info($"{_logPrefix} Successfully deleted data from secure store.");

                return true;
            }
            catch (Exception ex)
            {
                _log?.Error($"{_logPrefix} Exception: " + ex.Message);
                _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Create a secure data store if it doesn't exist, otherwise open it. 
        /// </summary>
        /// <returns></returns>
        private async Task LoadDataStoreAsync()
        {
            _secureDataStorage = (ISecureDataStorageAsync?)_agent.FindPluginByType(typeof(ISecureDataStorageAsync))!;

            // Create a security context for the DB
            _securityContext = new SecurityContext(SecurityContextType.UserSpecific,
                                                EncryptionType.RijndaelManaged,
                                                HardwareSecurityType.SoftwareStorage,
                                                null);

            // The store is identified by the queue name together with the agent's unique GUID, so
            // two queues need distinct names to keep separate data.
            if (!await _secureDataStorage.StoreExistsAsync(_storeName, ((IAgentConfigExposer)_agent).AgentConfig.AgentUniqueGuid))
            {
                _secureStoreContext = await _secureDataStorage.CreateStoreAsync(_storeName, ((IAgentConfigExposer)_agent).AgentConfig.AgentUniqueGuid, _securityContext);
                if (_secureStoreContext != null)
                {
                    _log?.Info($"{_logPrefix}: Secure store '{_storeName}' created successfully.");
                }
                else
                {
                    _log?.Error($"{_logPrefix}: Failed to create data store '{_storeName}'.");
                }
            }
            else
            {
                // If it exists, open the database
                _secureStoreContext = await _secureDataStorage.OpenStoreAsync(_storeName, ((IAgentConfigExposer)_agent).AgentConfig.AgentUniqueGuid, _securityContext);
            }
        }

        /// <summary>
        /// Deletes secure data store if it exists.
        /// </summary>
        /// <returns></returns>
        private async Task<bool> DeleteDataStoreAsync()
        {
            bool result = false;
            if (_secureDataStorage != null && _secureStoreContext != null)
            {
                try
                {
                    await _secureDataStorage.DeleteStoreAsync(_secureStoreContext);
                    _log?.Info($"{_logPrefix} Secure store '{_storeName}' sucessfully deleted.");
                    // Cleared so that the next save, load or delete goes through
                    // LoadDataStoreAsync and opens or creates the store again.
                    _secureDataStorage = null;
                    _secureStoreContext = null;
                    result = true;
                }
                catch (SecureStorageNotInitializedException ex)
                {
                    _log?.Error($"{_logPrefix} Secure store not initialized. Exception: " + ex.Message);
                    _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                    result = false;
                }
                catch (StoreNotFoundException ex)
                {
                    _log?.Info($"{_logPrefix} Secure store not found. Exception: " + ex.Message);
                    _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                    result = true; //No store exists that counts as deleted
                }
                catch (FailedToDeleteStoreException ex)
                {
                    _log?.Error($"{_logPrefix} Failed to delete secure store. Exception: " + ex.Message);
                    _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                    result = false;
                }
                catch (Exception ex)
                {
                    _log?.Error($"{_logPrefix} Failed to delete secure store. Exception: " + ex.Message);
                    _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                    result = false;
                }
            }
            else
            {
                _log?.Info($"{_logPrefix} Secure store '{_storeName}' or store context does not exist.");
                // With no store loaded there is nothing to delete, so this counts as success.
                result = true;
            }
            return result;
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Validates the JalrifenQueue Policy
        /// </summary>
        /// <param name="policy"></param>
        /// <returns>Returns false if policy is null, min upload interval is less than 0, max upload interval is less than 0, or maximum upload is less than minimum upload.</returns>
        private bool ValidatePolicy(JalrifenQueuePolicy? policy)
        {
            if (policy is null)
            {
                _log?.Fatal($"{_logPrefix} Policy is null.");
                return false;
            }

            // A zero Min or Max passes this check, and Min equal to Max is accepted.
            if (policy.UploadIntervalSeconds!.Min < 0 || policy.UploadIntervalSeconds.Max < 0)
            {
                _log?.Fatal($"{_logPrefix} Invalid Upload Intervals. " +
                    $"MinUploadInterval: {policy.UploadIntervalSeconds.Min}, " +
                    $"MaxUploadIntervalSeconds: {policy.UploadIntervalSeconds.Max}");
                return false;
            }

            if (policy.UploadIntervalSeconds.Max < policy.UploadIntervalSeconds.Min)
            {
                _log?.Fatal($"{_logPrefix} Minimum upload interval {policy.UploadIntervalSeconds.Min} is greater than maximum upload interval {policy.UploadIntervalSeconds.Max}");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Trims the queue through the trim callback. This is executed only when queue size is at the high watermark.
        /// </summary>       
        private void TrimData()
        {
            lock (_rawDataListSyncObject)
            {
                // Trimming starts when the count reaches the high watermark, not only when it
                // passes it. With HighWatermark 1000, adding the 1000th record triggers it.
                if (_rawDataList.Count() >= _policy!.QueueSize!.HighWatermark)
                {
                    try
                    {
                        _log?.Warning($"{_logPrefix} Trimming data. Current Queue Size: {_rawDataList.Count()}, High Watermark: {_policy!.QueueSize!.HighWatermark}.");
                        // The callback gets the live list while the lock is held and must trim it
                        // in place. Its result is only logged, and the queue does not check that
                        // LowWatermark was reached.
                        var result = _trimDataCallback!.Invoke(_rawDataList, _policy.QueueSize!);
                        _log?.Warning($"{_logPrefix} Trimming data completed. Result: {result}, Current Queue Size: {_rawDataList.Count()}, Low Watermark: {_policy!.QueueSize!.LowWatermark}.");
                        return;
                    }
                    catch (Exception ex)
                    {
                        _log?.Error($"{_logPrefix} Trim data failed. Exception: " + ex.Message);
                        _log?.Trace($"{_logPrefix} Stack Trace: " + ex.StackTrace);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Determines randomly the amount of time the queue should sleep.
        /// Puts the thread in a wait state until the wakeup timeout expires or (thread is signalled)
        /// </summary>
        /// <returns>Returns false if: 1. The stop event is signalled</returns>
        private bool WaitForUploadInterval()
        {
            // Uses the interval saved by the last stop when there is one. Otherwise it draws a
            // fresh random interval from the policy range. When Min equals Max, every wait gets
            // that same fixed interval.
            int uploadInterval = _initialIntervalInSeconds >= 0 ? _initialIntervalInSeconds : random.Next(_policy!.UploadIntervalSeconds!.Min, _policy.UploadIntervalSeconds.Max)!;
            var expectedWakeTime = DateTime.Now + (new TimeSpan(0, 0, uploadInterval));
            _log?.Info($"{_logPrefix} Waiting {uploadInterval} seconds before upload at {expectedWakeTime}");

            // Clears the saved interval before waiting, so it is used for one wait only. Later
            // waits draw randomly unless a stop saves a new remainder.
            _initialIntervalInSeconds = -1;

            // The stop event is at index 0. WaitAny reports the lowest signalled index, so stop
            // wins when a forced upload is also pending. A forced wake or a timeout returns true
            // and stores no remaining time.
            if (WaitHandle.WaitAny(new WaitHandle[] { _stopEvent, _forceUploadEvent }, uploadInterval * 1000) == 0)
            {
                // Saves the seconds left until the planned wake, so the next start resumes the old
                // schedule instead of drawing a new one. For example, a 3600 s wait stopped after
                // 1000 s leaves 2600. SaveDataAsync persists this value, and StartThread drops it
                // if it falls outside the new policy range.
                _initialIntervalInSeconds = (int)(expectedWakeTime - DateTime.Now).TotalSeconds;
                _log?.Trace($"{_logPrefix} Exiting queue thread due to shutdown event");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Aggregation Thread: Responsible for performing aggregation and uploading of payloads
        /// </summary>
        private void AggregationThread()
        {
            //Loop until _stopEvent is signaled or a stop that timed out has let go of this thread
            while (_aggregationThread == Thread.CurrentThread && WaitForUploadInterval())
            {
                List<JalrifenRecord>? recordsToUploadFromQueue = null;
                JalrifenAggregatedPayload? aggregatedPayload = null;
                bool sendToTelemetryEngine = false;

                try
                {
                    _log?.Info($"{_logPrefix} Finished waiting so perform the upload");

                    lock (_rawDataListSyncObject)
                    {
                        if (_rawDataList.Any() == false)
                        {
                            _log?.Info($"{_logPrefix} Queue is empty, going back to sleep.");
                            // The continue runs the finally block and then goes back to the loop
                            // condition, which waits a full new interval.
                            continue;
                        }

                        // Create a new list
                        recordsToUploadFromQueue = new List<JalrifenRecord>(_rawDataList);
                    }

                    //Aggregate data from source
                    try
                    {
                        _log?.Trace($"{_logPrefix} Aggregating data.");
                        aggregatedPayload = _generatePayloadCallback!.Invoke(recordsToUploadFromQueue, _policy!.PayloadMemoryThresholdInBytes);
                        _log?.Trace($"{_logPrefix} Successfully aggregated data. Record count: aggregated {aggregatedPayload.AggregatedRecords.Count()} (total: {recordsToUploadFromQueue.Count()}) ");
                    }
                    catch (Exception ex)
                    {
                        _log?.Error($"{_logPrefix}: Aggregation failed. Exception: " + ex.Message);
                        _log?.Trace($"{_logPrefix}: Stack Trace: " + ex.StackTrace);
                    }

                    if (aggregatedPayload is not null)
                    {
                        if (aggregatedPayload.BadRecords is not null && aggregatedPayload.BadRecords.Count > 0)
                        {
                            _log?.Trace($"{_logPrefix} Dropping corrupted/bad records. Count: {aggregatedPayload.BadRecords.Count}");
                            lock (_rawDataListSyncObject)
                            {
                                // Builds a new list without the bad records, so records enqueued
                                // during aggregation are kept. Contains compares JalrifenRecord by
                                // reference, because the class does not override Equals.
                                _rawDataList = new List<JalrifenRecord>(_rawDataList.Where(x => !aggregatedPayload.BadRecords.Contains(x)));
                            }
                        }

                        if (aggregatedPayload.AggregatedRecords.Any() && aggregatedPayload.Payload is not null)
                        {
                            try
                            {
                                _log?.Trace($"{_logPrefix} Sending payload with {aggregatedPayload.AggregatedRecords.Count()} items.");

                                var result = _handlePayloadCallback!.Invoke(_policy!.Api!, aggregatedPayload);

                                _log?.Trace($"{_logPrefix} Send completed. Result: {result}");

                                // On a false result or an exception, nothing leaves the queue, so
                                // the same records are offered again after the next interval.
                                if (result)
                                {
                                    sendToTelemetryEngine = true;
                                    
                                    lock (_rawDataListSyncObject)
                                    {
                                        // Only records the payload reports as aggregated are
                                        // removed after a successful send. Records that did not
                                        // fit stay queued for the next wake.
                                        _rawDataList = new List<JalrifenRecord>(_rawDataList.Where(x => !aggregatedPayload.AggregatedRecords.Contains(x)));
                                    }                                    
                                }
                            }
                            catch (Exception ex)
                            {
                                _log?.Error($"{_logPrefix}: Aggregated data upload failed. Exception: " + ex.Message);
                                _log?.Trace($"{_logPrefix}: Stack Trace: " + ex.StackTrace);
                            }
                        }
                        else
                        {
                            _log?.Warning($"{_logPrefix} Generated payload is empty.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    _log?.Error($"{_logPrefix}: Thread failure. Exception: " + ex.Message);
                    _log?.Trace($"{_logPrefix}: Stack Trace: " + ex.StackTrace);
                }
                finally
                {
                    if (!sendToTelemetryEngine)
                    {
                        // If we cannot send the data to telemetry engine or endpoint fails to send
                        // avoid disposing event details as the string builder converted string object will be used to generate a message
                        aggregatedPayload?.ClearListToAvoidDisposed();
                    }

                    // This clears only the copy. The records themselves stay in _rawDataList
                    // unless removed above.
                    recordsToUploadFromQueue?.Clear();
                    recordsToUploadFromQueue = null;

                    // The payload is disposed on every pass, whether or not the send succeeded.
                    aggregatedPayload?.Dispose();
                    aggregatedPayload = null;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Policy responsible for configuring the thread.
    /// </summary>
    public abstract class JalrifenQueuePolicy : IInsightsPolicy
    {
        /// <summary>
        /// Endpoint to send data. If performing operations on data, do not touch the other properties just give us your endpoint in string.
        /// </summary>
        public abstract string? Api { get; set; }

        /// <summary>
        /// Not serialized, so this value is never read from or written to policy JSON.
        /// </summary>
        [JsonIgnore]
        public abstract string ApiVersion { get; }

        /// <summary>
        /// The queue size that will be maintained by the trimming logic. This is not a hard limit. This is used sort efficiently pruning the in memory queue.
        /// Unless the solution is being hammered by number of events, this should never be reached.
        /// High Watermark: how big the queue can get before a trimming operation is performed.
        /// Low Watermark: after trimming, how long should the queue be.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public Watermark? QueueSize { get; set; }

        /// <summary>
        /// Determines at what interval we upload payloads in.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public Range? UploadIntervalSeconds { get; set; }

        /// <summary>
        /// Determines how large the payload can be in bytes before being sent to the endpoint.
        /// </summary>
        [DefaultValue(PolicyDefaults.PayloadMemoryThresholdInBytesDefault)]
        [System.ComponentModel.DataAnnotations.Range(0, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int PayloadMemoryThresholdInBytes { get; set; }
    }

    /// <summary>
    /// Defines the minimum and maximum interval (in seconds) that the JalrifenQueue thread should use when uploading data. 
    /// NOTE: There will most likely be a predetermined sleep interval for only the first time the data is sent. After the first upload, JalrifenQueue thread will upload at a random interval between Min and Max seconds.
    /// NOTE: This is a configurable range, we recommend that Max is sufficiently greater than Min.
    /// </summary>
    public class Range
    {
        /// <summary>
        /// Minimum interval to sleep in seconds.
        /// </summary>
        [DefaultValue(60 * 60 * 12)]
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int Min;

        /// <summary>
        /// Maximum interval to sleep in seconds.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(1, int.MaxValue)]
        [DefaultValue(60 * 60 * 24)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int Max;
    }

    /// <summary>
    /// Defines the maximum and minimum boundaries for the queue
    /// </summary>
    public class Watermark
    {
        /// <summary>
        /// Maximum records the queue can hold before the queue is trimmed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [DefaultValue(PolicyDefaults.QueueSizeDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int HighWatermark;
        /// <summary>
        /// Minimum records the queue will hold. This should be less than the HighWatermark.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Range(PolicyDefaults.QueueSizeMinValue, PolicyDefaults.QueueSizeMaxValue)]
        [DefaultValue(PolicyDefaults.QueueSizeDefault)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate)]
        public int LowWatermark;
    }

    /// <summary>
    /// Raw data unit. The payload should be serialized.  The queue will not try to deserialize it. It is up to the aggregation callback
    /// to interpret and aggregate the data.
    /// </summary>
    public class JalrifenRecord : IDisposable
    {
        /// <summary>
        /// Each record gets its own GUID when it is created. Queue removal still compares by
        /// reference, not by this value.
        /// </summary>
        public Guid Guid = Guid.NewGuid();
        public DateTime CreatedTimeStamp = DateTime.Now;
        public object? Payload;
        private short _failedAttempts;        
        private bool _disposed;

        /// <summary>
        /// To determine if the record failed to upload too many times and should be discarded
        /// </summary>
        /// <param name="maxAllowedAttempts"></param>
        /// <returns>Returns true if it exceeds the maximum amount of failed attempts allowed</returns>
        public bool IsFailedAttemptExhausted(short maxAllowedAttempts)
        {
            // The check uses >=. With maxAllowedAttempts 3, the record counts as exhausted after
            // its third failure.
            return _failedAttempts >= maxAllowedAttempts;
        }

        /// <summary>
        /// Adds to the amount of times the queue attempted to upload the record but did not succeed
        /// </summary>
        public void addFailedAttempt()
        {
            // The counter is a short. Nothing in this class resets it.
            _failedAttempts++;
        }

        #region IDispose
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected void Dispose(bool disposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (_disposed)
            {
                return;
            }

            if (disposing)
            {
                try
                {
                    // Only a payload that implements IDisposable is disposed. Any exception from
                    // it is swallowed, and the payload is set to null either way.
                    if (this.Payload is IDisposable)
                    {
                        ((IDisposable)this.Payload).Dispose();
                    }
                    this.Payload = null;
                }
                catch { }
            }
            _disposed = true;
        }
        #endregion
    }
}
