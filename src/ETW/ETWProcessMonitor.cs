/*
 * Counts the network bytes each process receives and sends by listening to kernel TCP/IP events in
 * a named ETW session, and passes the totals either to managed callers or to native code through a
 * function pointer. StartEtwSessionAsync runs the session on a worker task, and each event handler
 * feeds AddCounterData, which adds bytes into a dictionary keyed by process name under a lock.
 * FlushCounterData copies and clears that dictionary in one locked step. Native callers need
 * AllocFlushCounterDataDelegate before they use FlushCounterDataDelegatePtr and
 * FreeFlushCounterDataDelegate afterwards. The callback works in two calls: the first stages the
 * data and reports a count, and the second fills a buffer.
 */
namespace Torritix.Jalrifen.Agent.Plugin.Common.ETW
{
    using Torritix.Client.Framework.Common;
    using Microsoft.Diagnostics.Tracing.Parsers;
    using Microsoft.Diagnostics.Tracing.Parsers.Kernel;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Threading.Tasks;

    using Microsoft.Diagnostics.Tracing;
    using Microsoft.Diagnostics.Tracing.Session;

    public class ETWProcessMonitor
    {
        private ILog                                _log;
        /// <summary>
        /// StartEtwSession sets this on its worker task and disposes it when processing ends;
        /// StopETWSession disposes it from another thread to end processing.
        /// </summary>
        private TraceEventSession                   _session;
        /// <summary>
        /// Every read and write locks on this dictionary, because event handlers run on the session
        /// task while flushes and resets can come from other threads.
        /// </summary>
        private readonly Dictionary<string, CounterData> _processCounterData = new Dictionary<string, CounterData>();
        private const string                        _sessionName = "{74FD351C-CE8A-4A1B-8D83-38A7D37AF8F6}";
        private readonly string                     _logPrefix = "[ETW(" + _sessionName + "]";
        /// <summary>
        /// Holds the entries taken by the callback's size query until the following buffer call
        /// consumes them; null means nothing is staged.
        /// </summary>
        private CounterData[]                       _stagedCounterDataList = null;

        /// <summary>
        /// Native code calls through this with the cdecl convention, and the count is passed by
        /// reference so the size query can return it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate bool FlushCounterDataDelegate(IntPtr counterData, ref int countOfCounterData);
        /// <summary>
        /// Kept in a field so the delegate behind the function pointer is not garbage collected
        /// while native code may still call it.
        /// </summary>
        private FlushCounterDataDelegate            _flushCounterDataDelegate = null;
        /// <summary>
        /// FreeFlushCounterDataDelegate checks IsAllocated before freeing, and Free clears this
        /// stored handle, so a second free does nothing.
        /// </summary>
        private GCHandle                            _flushCounterDataDelegateGCHandle;
        /// <summary>
        /// Stays zero until AllocFlushCounterDataDelegate succeeds, and is not cleared on free, so
        /// native code must stop calling it before the delegate is freed.
        /// </summary>
        public IntPtr FlushCounterDataDelegatePtr;

        /// <summary>
        /// A null log is allowed, because every log call uses the null-conditional operator.
        /// </summary>
        public ETWProcessMonitor(ILog log)
        {
            _log = log;
        }

        /// <summary>
        /// Returns at once; the session runs on a thread-pool task, and errors there are only
        /// logged, never passed back to the caller.
        /// </summary>
        public void StartEtwSessionAsync()
        {
            _log?.Info(_logPrefix + " Starting Process Monitoring Session.");

            Task.Run(() => { StartEtwSession(); });
        }

        /// <summary>
        /// Disposing the session makes Source.Process return on the worker task; if the session has
        /// not been created yet, this does nothing.
        /// </summary>
        public void StopETWSession()
        {
            _log?.Info(_logPrefix + " Stopping Process Monitoring Session.");

            _session?.Dispose();
        }

        /// <summary>
        /// Drops all totals without returning them, under the same lock the handlers use so it
        /// cannot interleave with an update.
        /// </summary>
        public void ResetCounterData()
        {
            _log?.Debug(_logPrefix + " Resetting counter data.");

            lock (_processCounterData)
            {
                _processCounterData.Clear();
            }

            _log?.Debug(_logPrefix + " Counter data reset.");
        }
        
        /// <summary>
        /// On failure the exception is only logged, not rethrown, and the trace at the end still
        /// runs.
        /// </summary>
        public void AllocFlushCounterDataDelegate()
        {
            _log?.Trace(_logPrefix + " Initializing flush counter callback.");

            try
            {
                _flushCounterDataDelegate = FlushCounterDataCallback;
                // A normal handle roots the delegate so it survives garbage collection while
                // native code holds the pointer.
                _flushCounterDataDelegateGCHandle = GCHandle.Alloc(_flushCounterDataDelegate);
                FlushCounterDataDelegatePtr = Marshal.GetFunctionPointerForDelegate(_flushCounterDataDelegate);
            }
            catch(Exception e)
            {
                _log?.Fatal(_logPrefix + ": Failed to initialize callback. Exception: " + e.Message);
                _log?.Trace(_logPrefix + ": Stack Trace: " + e.StackTrace);
            }

            _log?.Trace(_logPrefix + " Successfully initialized flush counter callback.");
        }

        /// <summary>
        /// After the handle is released the delegate can be collected, so calling through the old
        /// pointer is no longer valid.
        /// </summary>
        public void FreeFlushCounterDataDelegate()
        {
            _log?.Trace(_logPrefix + " Destorying flush counter callback.");

            if (_flushCounterDataDelegateGCHandle.IsAllocated)
            {
                _flushCounterDataDelegateGCHandle.Free();
                _flushCounterDataDelegate = null;
            }

            _log?.Trace(_logPrefix + " Completed destorying flush counter callback.");
        }

        /// <summary>
        /// Returns a snapshot and resets the totals in one locked step, so bytes counted after the
        /// copy belong to the next interval. For example, if a process has 500 received bytes, this
        /// call returns that entry and the next flush returns only newer traffic.
        /// </summary>
        public void FlushCounterData(out Dictionary<string, CounterData> processCounterData)
        {
            _log?.Debug(_logPrefix + " Flushing data.");

            lock (_processCounterData)
            {
                processCounterData = new Dictionary<string, CounterData>(_processCounterData);
                _processCounterData.Clear();
            }

            _log?.Debug(_logPrefix + " Completed flushing data.");
        }

        /// <summary>
        /// Native code calls this twice per flush. With a null pointer, the totals are flushed out,
        /// staged, and their count written back so the caller can size a buffer. With that buffer
        /// and the same count, each staged entry is marshaled in order, one CounterData slot apart,
        /// and then the stage is cleared. For example, three processes give a count of 3, and then
        /// a three-slot buffer receives them.
        /// </summary>
        private bool FlushCounterDataCallback(IntPtr counterDataPtr, ref int countOfCounterData)
        {
            _log?.Trace(_logPrefix + " Flushing counter data to unmanaged.");

            try
            {
                if (counterDataPtr == IntPtr.Zero)
                {
                    _log?.Trace(_logPrefix + " Fetching size and staging data.");

                    // The managed dictionary is cleared here, so until the copy call the data
                    // lives only in _stagedCounterDataList.
                    FlushCounterData(out var processCounterData);

                    // Cleared first, so a stage left by an earlier query is discarded and a zero
                    // count leaves nothing to copy.
                    _stagedCounterDataList = null;
                    countOfCounterData = processCounterData.Values.Count;

                    if (countOfCounterData > 0)
                    {
                        // stage the data in the instance to enable
                        // copying data to memory on next call

                        _stagedCounterDataList = new CounterData[processCounterData.Values.Count];
                        processCounterData.Values.CopyTo(_stagedCounterDataList, 0);
                    }
                }
                else
                {
                    // Copy data to memory

                    if (_stagedCounterDataList == null)
                    {
                        _log?.Error(_logPrefix + " Failed to copy data. No data is staged.");

                        return false;
                    }

                    // The buffer was sized from the first call, so a different count is refused;
                    // the stage is kept, so the copy can be tried again.
                    if (countOfCounterData != _stagedCounterDataList.Length)
                    {
                        _log?.Error($"{_logPrefix} Failed to copy data. Invalid Size. Expected: {_stagedCounterDataList.Length}, Actual: {countOfCounterData}");

                        return false;
                    }

                    _log?.Trace(_logPrefix + " Copying staged data to unmanaged memory.");

                    var unmanagedPtr = counterDataPtr;
                    for (int counter = 0; counter < countOfCounterData; counter++)
                    {
                        // Passing false means the slot's earlier contents are not freed before the
                        // write.
                        Marshal.StructureToPtr(_stagedCounterDataList[counter], unmanagedPtr, false);
                        // Advances by the unmanaged size of CounterData, which is what each native
                        // slot holds.
                        unmanagedPtr += Marshal.SizeOf(typeof(CounterData));
                    }

                    // Cleared so that a second buffer call without a new size query fails instead
                    // of copying the same data again.
                    _stagedCounterDataList = null;
                }
            }
            catch (Exception e)
            {
                _log?.Fatal(_logPrefix + ": Flush counter data to umanaged failed. Exception: " + e.Message);
                _log?.Trace(_logPrefix + ": Stack Trace: " + e.StackTrace);
                // False with a zero count is the failure signal, even if some slots were already
                // written.
                countOfCounterData = 0;

                return false;
            }

            _log?.Trace(_logPrefix + " Completed flushing counter data to unmanaged.");

            return true;
        }

        /// <summary>
        /// Ignores events with no process name or with no positive byte count in either direction,
        /// and otherwise adds the bytes to that process's running totals. A new entry gets the
        /// counter name "Process\" plus the process name, so a process named svc becomes
        /// Process\svc.
        /// </summary>
        private void AddCounterData(string processName, int recvBytes, int sentBytes)
        {
            if (((recvBytes <= 0) && (sentBytes <= 0)) ||
                (string.IsNullOrEmpty(processName)))
            {
                _log?.Debug($"{_logPrefix} Dropping TcpIpSend data. Recv Bytes Size: {recvBytes}, Sent Bytes: {sentBytes}, Process Name: {processName}");
                return;
            }

            try
            {
                lock (_processCounterData)
                {
                    // When the name is new, TryGetValue leaves counterData at its default, and
                    // only the counter name is set before the additions.
                    if (!_processCounterData.TryGetValue(processName, out var counterData))
                    {
                        counterData.CounterName = "Process\\" + processName;
                    }

                    counterData.RecvBytes += recvBytes;
                    counterData.SentBytes += sentBytes;

                    // This store both inserts new names and saves the updated totals back.
                    _processCounterData[processName] = counterData;
                }
            }
            catch (Exception e)
            {
                _log?.Fatal(_logPrefix + ": Failed to trace counter data. Exception: " + e.Message);
                _log?.Trace(_logPrefix + ": Stack Trace: " + e.StackTrace);
            }
        }

        /// <summary>
        /// Blocks its worker task for the whole session: it creates the named session, enables the
        /// kernel TCP/IP keyword, attaches eight receive and send handlers, and then pumps events.
        /// The handlers are attached before Process so that no early events go unhandled.
        /// </summary>
        private void StartEtwSession()
        {
            try
            {
                _log?.Info($"[ETW {_sessionName}] - starting session");

                // The using block disposes the session when processing ends or throws, and the
                // field keeps the reference that StopETWSession uses.
                using (_session = new TraceEventSession(_sessionName, TraceEventSessionOptions.Create))
                {
                    // If the provider cannot be enabled, no handlers are attached and nothing is
                    // counted.
                    if (!_session.EnableKernelProvider(KernelTraceEventParser.Keywords.NetworkTCPIP))
                    {
                        _log?.Error($"[ETW {_sessionName}] - Failed to enable provider.");
                        return;
                    }

                    // Receive handlers pass the event size as received bytes and zero as sent
                    // bytes.
                    _session.Source.Kernel.TcpIpRecv += (TcpIpTraceData data) =>
                    {
                        AddCounterData(data.ProcessName, data.size, 0);
                    };

                    _session.Source.Kernel.TcpIpRecvIPV6 += (TcpIpV6TraceData data) =>
                    {
                        AddCounterData(data.ProcessName, data.size, 0);
                    };

                    _session.Source.Kernel.UdpIpRecv += (UdpIpTraceData data) =>
                    {
                        AddCounterData(data.ProcessName, data.size, 0);
                    };

                    _session.Source.Kernel.UdpIpRecvIPV6 += (UpdIpV6TraceData data) =>
                    {
                        AddCounterData(data.ProcessName, data.size, 0);
                    };


                    // Send handlers pass zero received bytes and the event size as sent bytes, so
                    // each event updates one direction only.
                    _session.Source.Kernel.TcpIpSend += (TcpIpSendTraceData data) =>
                    {
                        AddCounterData(data.ProcessName, 0, data.size);
                    };

                    _session.Source.Kernel.TcpIpSendIPV6 += (TcpIpV6SendTraceData data) =>
                    {
                        AddCounterData(data.ProcessName, 0, data.size);
                    };

                    _session.Source.Kernel.UdpIpSend += (UdpIpTraceData data) =>
                    {
                        AddCounterData(data.ProcessName, 0, data.size);
                    };

                    _session.Source.Kernel.UdpIpSendIPV6 += (UpdIpV6TraceData data) =>
                    {
                        AddCounterData(data.ProcessName, 0, data.size);
                    };

                    _log?.Info($"[{_sessionName}] - start processing events");
                    // Returns only when the session stops, for example after StopETWSession
                    // disposes it.
                    _session.Source.Process();
                    _log?.Info($"[{_sessionName}] - stopped processing events");
                }
            }
            catch (Exception e)
            {
                // Any failure, including one while creating the session, is only logged and never
                // reaches the caller of StartEtwSessionAsync.
                _log?.Fatal("StartEtwSession: Failed to start ETW session. Exception: " + e.Message);
                _log?.Trace("StartEtwSession: Stack Track: " + e.StackTrace);
            }
        }
    }
}
