// Stand-in for Microsoft.Diagnostics.Tracing.TraceEvent's kernel ETW session on machines without Windows.
// A session replays the network events recorded in the JSON file named by the environment variable
// WINDOWSHOST_ETW_EVENTS, an array of { "Event": "TcpIpRecv", "ProcessName": "app", "Size": 1500 }
// (events: TcpIpRecv, TcpIpRecvIPV6, UdpIpRecv, UdpIpRecvIPV6, TcpIpSend, TcpIpSendIPV6, UdpIpSend, UdpIpSendIPV6),
// then waits until the session is stopped.
using System;
using System.IO;
using System.Text.Json;
using System.Threading;
using Microsoft.Diagnostics.Tracing.Parsers;
using Microsoft.Diagnostics.Tracing.Parsers.Kernel;

namespace Microsoft.Diagnostics.Tracing
{
    /// <summary>
    /// An event of a trace.
    /// </summary>
    public abstract class TraceEvent
    {
        public string ProcessName { get; internal set; }
    }

    /// <summary>
    /// The events of a session.
    /// </summary>
    public class ETWTraceEventSource
    {
        public const string EventsVariable = "WINDOWSHOST_ETW_EVENTS";

        private readonly ManualResetEventSlim _stopped;

        internal ETWTraceEventSource(ManualResetEventSlim stopped)
        {
            _stopped = stopped;
        }

        public KernelTraceEventParser Kernel { get; } = new KernelTraceEventParser();

        /// <summary>
        /// Hands the recorded events to their handlers, then waits until the session is stopped.
        /// </summary>
        public bool Process()
        {
            var file = Environment.GetEnvironmentVariable(EventsVariable);
            if (!string.IsNullOrEmpty(file) && File.Exists(file))
            {
                using var document = JsonDocument.Parse(File.ReadAllText(file));
                foreach (var recorded in document.RootElement.EnumerateArray())
                {
                    if (_stopped.IsSet)
                    {
                        break;
                    }
                    Kernel.Raise(recorded.GetProperty("Event").GetString(),
                        recorded.TryGetProperty("ProcessName", out var name) ? name.GetString() : null,
                        recorded.TryGetProperty("Size", out var size) ? size.GetInt32() : 0);
                }
            }
            _stopped.Wait();
            return true;
        }
    }
}

namespace Microsoft.Diagnostics.Tracing.Session
{
    public enum TraceEventSessionOptions
    {
        Create = 1,
        Attach = 2
    }

    /// <summary>
    /// A real-time session; disposing it stops it.
    /// </summary>
    public class TraceEventSession : IDisposable
    {
        private readonly ManualResetEventSlim _stopped = new ManualResetEventSlim(false);

        /// <summary>
        /// The options argument is ignored. No session is created, stopped or attached to at system
        /// level: each instance only owns its own stop signal, which Dispose sets.
        /// </summary>
        public TraceEventSession(string sessionName, TraceEventSessionOptions options)
        {
            SessionName = sessionName;
            Source = new ETWTraceEventSource(_stopped);
        }

        public string SessionName { get; }

        public ETWTraceEventSource Source { get; }

        /// <summary>
        /// In this stub, the flags select nothing. The recorded events are replayed by Process
        /// whether or not this is called and whatever keywords are passed; the result only tells
        /// whether any keyword was given. In TraceEventSession, only the enabled kernel keywords
        /// produce events.
        /// </summary>
        public bool EnableKernelProvider(KernelTraceEventParser.Keywords flags)
        {
            return flags != KernelTraceEventParser.Keywords.None;
        }

        public void Dispose() => _stopped.Set();
    }
}

namespace Microsoft.Diagnostics.Tracing.Parsers
{
    /// <summary>
    /// The kernel's network events.
    /// </summary>
    public sealed class KernelTraceEventParser
    {
        [Flags]
        public enum Keywords : long
        {
            None = 0,
            NetworkTCPIP = 0x10000
        }

        public event Action<TcpIpTraceData> TcpIpRecv;
        public event Action<TcpIpV6TraceData> TcpIpRecvIPV6;
        public event Action<UdpIpTraceData> UdpIpRecv;
        public event Action<UpdIpV6TraceData> UdpIpRecvIPV6;
        public event Action<TcpIpSendTraceData> TcpIpSend;
        public event Action<TcpIpV6SendTraceData> TcpIpSendIPV6;
        public event Action<UdpIpTraceData> UdpIpSend;
        public event Action<UpdIpV6TraceData> UdpIpSendIPV6;

        internal void Raise(string eventName, string processName, int size)
        {
            switch (eventName)
            {
                case nameof(TcpIpRecv): TcpIpRecv?.Invoke(new TcpIpTraceData { ProcessName = processName, size = size }); break;
                case nameof(TcpIpRecvIPV6): TcpIpRecvIPV6?.Invoke(new TcpIpV6TraceData { ProcessName = processName, size = size }); break;
                case nameof(UdpIpRecv): UdpIpRecv?.Invoke(new UdpIpTraceData { ProcessName = processName, size = size }); break;
                case nameof(UdpIpRecvIPV6): UdpIpRecvIPV6?.Invoke(new UpdIpV6TraceData { ProcessName = processName, size = size }); break;
                case nameof(TcpIpSend): TcpIpSend?.Invoke(new TcpIpSendTraceData { ProcessName = processName, size = size }); break;
                case nameof(TcpIpSendIPV6): TcpIpSendIPV6?.Invoke(new TcpIpV6SendTraceData { ProcessName = processName, size = size }); break;
                case nameof(UdpIpSend): UdpIpSend?.Invoke(new UdpIpTraceData { ProcessName = processName, size = size }); break;
                case nameof(UdpIpSendIPV6): UdpIpSendIPV6?.Invoke(new UpdIpV6TraceData { ProcessName = processName, size = size }); break;
                default: throw new InvalidDataException($"Unknown recorded event '{eventName}'.");
            }
        }
    }
}

namespace Microsoft.Diagnostics.Tracing.Parsers.Kernel
{
    public sealed class TcpIpTraceData : TraceEvent { public int size { get; internal set; } }
    public sealed class TcpIpV6TraceData : TraceEvent { public int size { get; internal set; } }
    public sealed class UdpIpTraceData : TraceEvent { public int size { get; internal set; } }
    public sealed class UpdIpV6TraceData : TraceEvent { public int size { get; internal set; } }
    public sealed class TcpIpSendTraceData : TraceEvent { public int size { get; internal set; } }
    public sealed class TcpIpV6SendTraceData : TraceEvent { public int size { get; internal set; } }
}
