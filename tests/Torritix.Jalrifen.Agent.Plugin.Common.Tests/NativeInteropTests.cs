/*
 * Covers the native-facing parts. ETWProcessMonitor replays recorded events from the file named in
 * WINDOWSHOST_ETW_EVENTS. Its flush callback is called through an unmanaged function pointer, the
 * same way the native side calls it. The constructor guards of TelemetryCaptureWrapper and
 * NetworkMonitor are also checked. Replayed waits until every event has been counted before
 * stopping the session, so the counter tests see complete totals.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Torritix.Client.Framework.Common;
using Torritix.Jalrifen.Agent.Plugin.Common.ETW;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities;
using Torritix.Jalrifen.Agent.Plugin.Common.Utilities.Network;
using Xunit;

namespace Torritix.Jalrifen.Agent.Plugin.Common.Tests
{
    public class NativeInteropTests
    {
        /// <summary>
        /// Returns the configured Result and keeps the hash array it was passed, so the test can
        /// check which array the wrapper handed over.
        /// </summary>
        private class CertValidator : ICertValidator
        {
            public uint Result;
            public byte[][] Hashes;

            public uint HasTrustedCert(byte[][] p_trustedCertHashes, string p_modulePath)
            {
                Hashes = p_trustedCertHashes;
                return Result;
            }
        }

        private static readonly TextLog Log = new TextLog(TextWriter.Null);

        /// <summary>
        /// A monitor whose session has replayed the recorded events and is stopped.
        /// </summary>
        private static ETWProcessMonitor Replayed()
        {
            Environment.SetEnvironmentVariable("WINDOWSHOST_ETW_EVENTS", Path.Combine(AppContext.BaseDirectory, "Data", "etw-events.json"));
            var logText = new StringWriter();
            var monitor = new ETWProcessMonitor(new TextLog(logText));
            monitor.StartEtwSessionAsync();

            // The two events that are dropped come last: once both are logged, every event was counted.
            var deadline = DateTime.UtcNow.AddSeconds(10);
            // Splitting on "Dropping" yields one more piece than there are matches, so a count
            // below 3 means fewer than two drops have been logged. The loop gives up after 10
            // seconds.
            while (logText.ToString().Split("Dropping").Length < 3 && DateTime.UtcNow < deadline)
            {
                Thread.Sleep(20);
            }
            monitor.StopETWSession();
            return monitor;
        }

        [Fact]
        public void EtwMonitor_SumsNetworkBytesPerProcess()
        {
            var monitor = Replayed();

            // The flush hands out per-process counters keyed by process name and empties them,
            // which is why the second flush returns nothing.
            monitor.FlushCounterData(out var counters);

            Assert.Equal(new[] { "browser", "mail" }, counters.Keys.OrderBy(k => k));
            Assert.Equal("Process\\browser", counters["browser"].CounterName);
            Assert.Equal(1230, counters["browser"].RecvBytes);
            Assert.Equal(508, counters["browser"].SentBytes);
            Assert.Equal(4, counters["mail"].RecvBytes);
            Assert.Equal(67, counters["mail"].SentBytes);
            monitor.FlushCounterData(out var afterFlush);
            Assert.Empty(afterFlush);
        }

        [Fact]
        public void FlushCallback_ReportsTheCountThenCopiesExactlyThatMany()
        {
            var monitor = Replayed();
            // The delegate is allocated before its pointer is used and freed in the finally block.
            monitor.AllocFlushCounterDataDelegate();
            // Called through the function pointer, as the native library calls it.
            unsafe bool flush(IntPtr data, ref int count)
            {
                fixed (int* countPtr = &count)
                {
                    // Cdecl signature taking a data pointer and a pointer to the count. A nonzero
                    // return means success.
                    return ((delegate* unmanaged[Cdecl]<IntPtr, int*, int>)monitor.FlushCounterDataDelegatePtr)(data, countPtr) != 0;
                }
            }

            int count = 0;
            // Called with a null buffer, the callback writes the number of staged entries into
            // count (2 here) and returns true.
            Assert.True(flush(IntPtr.Zero, ref count));
            Assert.Equal(2, count);

            var size = Marshal.SizeOf<CounterData>();
            var memory = Marshal.AllocHGlobal(size * count);
            try
            {
                int wrong = 1;
                // A count that differs from the staged number (1 against 2) is refused. The staged
                // data survives, because the next call with the right count succeeds.
                Assert.False(flush(memory, ref wrong));
                Assert.True(flush(memory, ref count));
                // Each structure is read at offset i times the marshalled size.
                var copied = Enumerable.Range(0, count).Select(i => Marshal.PtrToStructure<CounterData>(memory + i * size)).ToList();
                Assert.Equal(new[] { "Process\\browser", "Process\\mail" }, copied.Select(c => c.CounterName).OrderBy(n => n));
                Assert.Equal(1230, copied.Single(c => c.CounterName == "Process\\browser").RecvBytes);

                // Nothing is staged any more.
                Assert.False(flush(memory, ref count));
            }
            finally
            {
                Marshal.FreeHGlobal(memory);
                monitor.FreeFlushCounterDataDelegate();
            }
        }

        [Fact]
        public void TelemetryCaptureWrapper_RefusesAnUntrustedModule()
        {
            // A null validator is refused with a plain Exception.
            var refused = Assert.Throws<Exception>(() => new TelemetryCaptureWrapper(() => Log, null, null));
            Assert.Equal("Invalid certificate validator", refused.Message);

            var validator = new CertValidator { Result = 1 };
            // A validator result of 1 makes the wrapper refuse the module. The array it checks is
            // the SecurityInfo.ValidHashes instance itself.
            var untrusted = Assert.Throws<Exception>(() => new TelemetryCaptureWrapper(() => Log, null, validator));
            Assert.StartsWith("No signatures for " + TelemetryCaptureWrapper.ModuleName, untrusted.Message);
            Assert.Same(SecurityInfo.ValidHashes, validator.Hashes);
        }

        [Fact]
        public void NetworkMonitor_RefusesAMissingLog()
        {
            // A null log factory throws ArgumentNullException. A factory that returns null throws
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => new NetworkMonitor(null));
            Assert.Throws<ArgumentException>(() => new NetworkMonitor(() => null));
        }
    }
}
