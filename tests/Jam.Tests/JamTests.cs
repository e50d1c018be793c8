/*
 * Drives the Jam program's static members through reflection. Call, SetStatic and GetStatic look
 * members up by name on Program. NewClient replaces the telemetry client held in the static Iatc
 * with one whose CaptureChannel keeps every sent item in a list. Tests then run the aggregate
 * flush, the checker-file handler and the flush-thread start and stop, and check that list or the
 * statics. One test instead starts Jam.exe under mono and reads what it prints. Tests that replace
 * Iatc rely on the collection running them one after another, because the statics are shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Xunit;

namespace Jam.Tests
{
    // Program keeps its state in statics: run these one at a time.
    [Collection("Jam statics")]
    public class JamTests
    {
        /// <summary>
        /// Records instead of sending: Send appends to Items at once, and Flush and Dispose do
        /// nothing. A test can therefore read Items straight after the call under test, with
        /// nothing to wait for.
        /// </summary>
        class CaptureChannel : ITelemetryChannel
        {
            public readonly List<ITelemetry> Items = new List<ITelemetry>();
            public bool? DeveloperMode { get; set; }
            public string EndpointAddress { get; set; }
            public void Send(ITelemetry item) { Items.Add(item); }
            public void Flush() { }
            public void Dispose() { }
        }

        static readonly Type P = typeof(Program);

        /// <summary>
        /// Finds a static method of any visibility by name alone, so an overloaded name throws
        /// AmbiguousMatchException. An exception thrown by the method itself reaches the test
        /// wrapped in TargetInvocationException.
        /// </summary>
        static object Call(string name, params object[] args) =>
            P.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Invoke(null, args);

        /// <summary>
        /// Only non-public static fields are found. A public or misspelled name makes GetField
        /// return null, and this line then throws NullReferenceException.
        /// </summary>
        static void SetStatic(string name, object value) =>
            P.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);

        static object GetStatic(string name) =>
            P.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

        /// <summary>
        /// Each call builds a fresh channel and client, so items sent in earlier tests never show
        /// up in the channel returned here.
        /// </summary>
        static CaptureChannel NewClient()
        {
            var channel = new CaptureChannel();
            var config = new TelemetryConfiguration { TelemetryChannel = channel };
            SetStatic("Iatc", new TelemetryClient(config));
            return channel;
        }

        [Fact]
        public void SettingsFileIsReadAndCommandLineOverridesIt()
        {
            // The program dumps its settings before it opens the pipe; JamSettings.json lies beside Jam.exe.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Jam.exe");
            var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + exe + "\" -n OtherPipe -v")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            string output;
            using (var process = System.Diagnostics.Process.Start(start))
            {
                // Standard output is read to its end before waiting, so the child cannot block on
                // a full output pipe. WaitForExit then waits at most 20 seconds, and its result is
                // not checked.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit(20000);
            }
            Assert.Contains("TestPipeName=OtherPipe", output);   // from the command line
            Assert.Contains("Verbose=True", output);             // switched on by -v
            Assert.Contains("AgrPeriod=300", output);            // from JamSettings.json
        }

        [Fact]
        public void FlushReportsAverageMinMaxOfValuesAndSumOfCounters()
        {
            var channel = NewClient();
            var values = (AgrList)GetStatic("LstVal");
            var counters = (AgrList)GetStatic("LstCnt");
            values.AddVal("Cpu", 3);
            values.AddVal("Cpu", 4);
            values.AddVal("Cpu", 10);
            counters.AddVal("Clicks", 2);
            counters.AddVal("Clicks", 5);

            // Worked numbers: Cpu gets 3, 4 and 10, which sum to 17 over three samples. The
            // expected average of 5 is the whole part of 17/3, with minimum 3 and maximum 10.
            // Clicks is a counter, so its two values are expected as one sum, 2 + 5 = 7. Both
            // lists are expected to be empty after the flush.
            Call("FlushList");

            // MetricTelemetry keeps the single reported value in Sum. ToDictionary throws if two
            // metrics share a name, so each name may be sent only once per flush.
            var metrics = channel.Items.OfType<MetricTelemetry>().ToDictionary(m => m.Name, m => m.Sum);
            Assert.Equal(5, metrics["Cpu_Avr"]);
            Assert.Equal(3, metrics["Cpu_Min"]);
            Assert.Equal(10, metrics["Cpu_Max"]);
            Assert.Equal(7, metrics["Clicks"]);
            Assert.Equal(0, values.Count());
            Assert.Equal(0, counters.Count());
        }

        [Fact]
        public void EmptyAggregateReportsZeros()
        {
            var tot = new AgrTot("None");
            Assert.Equal(0, tot.GetAverage());
            Assert.Equal(0, tot.GetMin());
            Assert.Equal(0, tot.GetMax());
        }

        [Theory]
        [InlineData(" ok\r\n", "CUC_OK")]
        [InlineData("FAILED", "CUC_KO")]
        public void CheckerResultFileTurnsIntoItsEventAndIsDeleted(string text, string expected)
        {
            var channel = NewClient();
            // A new folder per run, named with a 32-digit hexadecimal Guid, keeps other runs from
            // meeting the same result.txt.
            string dir = Path.Combine(Path.GetTempPath(), "jam-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "result.txt");
            File.WriteAllText(file, text);

            // The Changed event is built by hand in the shape a FileSystemWatcher raises. The
            // first case shows that leading blanks, lower case and a trailing line break are still
            // taken as OK.
            Program._CheckerResultFileChanged(null, new FileSystemEventArgs(WatcherChangeTypes.Changed, dir, "result.txt"));

            Assert.Equal(expected, channel.Items.OfType<EventTelemetry>().Single().Name);
            Assert.False(File.Exists(file));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CheckerResultFileStillOpenByItsWriterWaitsForTheNextChange()
        {
            var channel = NewClient();
            string dir = Path.Combine(Path.GetTempPath(), "jam-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "result.txt"), "OK");
            var change = new FileSystemEventArgs(WatcherChangeTypes.Changed, dir, "result.txt");

            // The writer's FileShare.None lock keeps the handler from reading the file, so this
            // first call must send nothing. After the using block closes the stream, the same
            // event is replayed and the result is sent.
            using (new FileStream(change.FullPath, FileMode.Open, FileAccess.Write, FileShare.None))
                Program._CheckerResultFileChanged(null, change);
            Assert.Empty(channel.Items);
            Program._CheckerResultFileChanged(null, change);

            Assert.Equal("CUC_OK", channel.Items.OfType<EventTelemetry>().Single().Name);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void FlushThreadRunsAgainAfterItWasStopped()
        {
            SetStatic("CurPer", 60000);
            // There are two rounds because a .NET Thread that has stopped cannot be started again.
            // The second round passes only if _threadStart builds a new Thread instead of
            // restarting the one left in _FlushThread.
            for (int run = 0; run < 2; run++)   // as when Run is chosen twice from the menu
            {
                Call("_threadStart");
                Assert.True(((System.Threading.Thread)GetStatic("_FlushThread")).IsAlive);
                Call("_threadStop");
            }
        }
    }
}
