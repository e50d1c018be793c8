/*
 * Runs a named-pipe server that relays messages from one client to Application Insights. Settings
 * come from JamSettings.json next to the executable; they are read once and overridden by any
 * command-line options. Main either parses arguments and runs the server directly or shows a menu
 * loop. After a client connects, a background thread flushes aggregated Val and Cnt samples every
 * period, and a file watcher turns each write to the checker result file into an OK or KO event.
 * Messages are length-prefixed UTF-8, and the pipe thread, flush thread and watcher share one lock
 * around the static client and lists.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Security.Principal;
using System.Text;
using System.Web.Script.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.Extensions.CommandLineUtils;
using System.Threading;
using System.Reflection;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using System.Xml;
using System.Security.AccessControl;
using System.Security.Permissions;

namespace Jam
{
    class Program
    {

        /// <summary>
        /// Holds Val samples keyed by name; each flush reports their average, minimum and maximum,
        /// then clears them.
        /// </summary>
        static AgrList LstVal = new AgrList();
        /// <summary>
        /// Holds Cnt samples keyed by name; each flush reports only their sum, so a Cnt message
        /// without a number counts as one.
        /// </summary>
        static AgrList LstCnt = new AgrList();
        /// <summary>
        /// Telemetry client for the current session; it is null until a LogIn command and again
        /// after LogOut, and the flush thread and file watcher skip their work while it is null.
        /// </summary>
        static TelemetryClient Iatc;
        /// <summary>
        /// Flush period in milliseconds, set from the settings' seconds value just before the flush
        /// thread starts.
        /// </summary>
        static int CurPer;
        /// <summary>
        /// Running count of flushes, shown only in verbose output.
        /// </summary>
        static int nbFlush;
        /// <summary>
        /// Guards Iatc, LstVal and LstCnt, which the pipe thread, the flush thread and the watcher
        /// callback all touch.
        /// </summary>
        static object _syncLock = new object();

        /// <summary>
        /// Stays null in menu mode; ParseArgs sets it when arguments are given.
        /// </summary>
        static CommandLineArguments g_CommandLineParameters;
        /// <summary>
        /// Created only by the -r option; while it is null, output stays on the console.
        /// </summary>
        static LogRedirector redir;

        // used for CheckerResult
        private static Thread _FlushThread;
        /// <summary>
        /// One watcher shared by every PipeServer run; _checkerResultStart configures it and
        /// _checkerResultStop only disables it.
        /// </summary>
        private static FileSystemWatcher _checkerResultWatcher = new FileSystemWatcher();

        /// <summary>
        /// Loaded once by ReadSettings; the path, pipe-name and period getters call ReadSettings
        /// first, so the file is read when it is first needed.
        /// </summary>
        static private Settings g_Settings;


        static string GetPipeName()
        {
            ReadSettings();
            return g_Settings.TestPipeName;
        }

        static string GetCheckerResultFullPath()
        {
            ReadSettings();
            return g_Settings.CheckerResultFullPath;
        }

        /// <summary>
        /// Returns the flush period in seconds and treats a zero or missing AgrPeriod as 300;
        /// AgrPeriod 60 gives 60, which PipeServer multiplies by 1000 for Thread.Sleep.
        /// </summary>
        static int GetPeriod()
        {
            ReadSettings();
            int iper = g_Settings.AgrPeriod;
            if (iper == 0) iper = 300;
            return iper;
        }

        /// <summary>
        /// Reads g_Settings without loading it, so it relies on an earlier getter having called
        /// ReadSettings; PipeServer does this through GetPipeName before any LogIn can arrive.
        /// </summary>
        static string GetInstKey()
        {
           return g_Settings.InstrumentationKey;
        }

        /// <summary>
        /// Returns false before the settings are loaded, so WriteLine prints nothing until then.
        /// </summary>
        static bool IsVerbose()
        {
            if (g_Settings == null) return false;
            return g_Settings.Verbose;
        }

        /// <summary>
        /// Verbose-only logging used across the program, including by AgrTot.Dump; direct
        /// Console.WriteLine calls print regardless of this setting.
        /// </summary>
        public static void WriteLine(string format, params object[] arg)
        {
            if (IsVerbose())
            {
                Console.WriteLine(format, arg);
            }
        }

        /// <summary>
        /// Reports and empties both aggregate lists, then flushes the telemetry client. Each Val
        /// name sends three metrics: a name Latency with samples 10 and 30 sends Latency_Avr 20,
        /// Latency_Min 10 and Latency_Max 30. Each Cnt name sends one metric holding its total. It
        /// needs a non-null Iatc; the flush thread checks this under _syncLock before calling.
        /// </summary>
        static void FlushList()
        {
            WriteLine("\n**************************************************");
            WriteLine("FLUSHING {0}", ++nbFlush);
            WriteLine("**************************************************");

            if (LstVal.Count() == 0)
            {
                WriteLine("\nNo Value to flush________________________");
            }
            else
            {
                WriteLine("\nFlush Value: {0} elems___________________", LstVal.Count());
                var enumerator = LstVal.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    AgrTot item = enumerator.Current;
                    item.Dump();
                    Iatc.TrackMetric(item.Name + "_Avr", item.GetAverage());
                    Iatc.TrackMetric(item.Name + "_Min", item.GetMin());
                    Iatc.TrackMetric(item.Name + "_Max", item.GetMax());

                }
                // Clearing after reporting keeps each period's statistics separate from the
                // previous period.
                LstVal.Clear();
            }

            if (LstCnt.Count() == 0)
            {
                WriteLine("\nNo Counter to flush____________________________");
            }
            else
            {
                WriteLine("\nFlush Counter: {0} elems_______________________", LstCnt.Count());
                var enumerator = LstCnt.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    AgrTot item = enumerator.Current;
                    item.Dump();
                    // Counters send only their sum; three Cnt messages on one name with no value,
                    // 1 and 4 send 6.
                    Iatc.TrackMetric(item.Name, item.Tot);
                }
                LstCnt.Clear();
            }
            // Asks the client to send whatever telemetry it has buffered, once per flush.
            Iatc.Flush();
        }


        /// <summary>
        /// Body of the background flush thread. It sleeps one period, flushes under _syncLock if a
        /// session is open, and repeats until _threadStop aborts the thread.
        /// </summary>
        public static void _FlushThreadLoop()
        {
            while (Thread.CurrentThread.IsAlive)
            {
                // Wait for period seconds.
                Thread.Sleep(CurPer);

                // Flush the acculated values.
                lock (_syncLock)
                {
                    if (Iatc != null)
                    {
                        FlushList();
                    }
                }
            }
        }

        // read Checker result file
        public static string _ReadCheckerResultFile(string path)
        {
            return File.ReadAllText(path);
        }

        // delete Checker result file
        public static void _DeleteCheckerResultFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (IOException e)
            {
                WriteLine("Failed to delete {0} cause {1}", path, e.Message);
            }
        }

        // log the Checker result in Azure
        public static void _CheckerResultFileChanged(object source, FileSystemEventArgs e)
        {

            // The file may already be gone, for example removed by an earlier Changed event for
            // the same write, so existence is checked before taking the lock shared with the other
            // threads.
            if (File.Exists(e.FullPath))
            {
                lock (_syncLock)
                {
                    // With no open session, the result file is left on disk and nothing is
                    // reported.
                    if (Iatc == null) return;
                    char[] charsToTrim = { ' ', '\r', '\n', '\t' };
                    string trimmedString;
                    try
                    {
                        // Case and surrounding whitespace are ignored, so a file holding ok
                        // followed by a newline counts as OK.
                        trimmedString = _ReadCheckerResultFile(e.FullPath).ToUpper().TrimStart(charsToTrim).TrimEnd(charsToTrim);
                    }
                    catch (IOException ex)
                    {
                        WriteLine("Failed to read {0} cause {1}", e.FullPath, ex.Message);
                        return;
                    }

                    // Any other content, including an empty file, is reported as the KO event.
                    string eventName = ( trimmedString == "OK" ) ? "CUC_OK" : "CUC_KO";
                    Iatc.TrackEvent(eventName);
                    WriteLine("Event '{0}'", eventName);
                    // Deleting after reporting means each result is sent once; a read failure
                    // returns earlier and leaves the file in place.
                    _DeleteCheckerResultFile(e.FullPath);
                }
            }
        }

        /// <summary>
        /// Watches only the one file named by CheckerResultFullPath, inside its directory, and
        /// sends its Changed events to _CheckerResultFileChanged; PipeServer calls this after a
        /// client connects.
        /// </summary>
        [PermissionSetAttribute(SecurityAction.Demand, Name = "FullTrust")]
        public static void _checkerResultStart()
        {
            // Begin watching.

            _checkerResultWatcher.Path = Path.GetDirectoryName(GetCheckerResultFullPath());

            // Watch for changes in LastAccess and LastWrite times, and
            // the renaming of files or directories.
            _checkerResultWatcher.NotifyFilter = NotifyFilters.LastWrite
                                                  | NotifyFilters.FileName
                                                  | NotifyFilters.LastAccess;

            // Only watch checker result.
            _checkerResultWatcher.Filter = Path.GetFileName(GetCheckerResultFullPath());

            // Add event handlers.
            _checkerResultWatcher.Changed += new FileSystemEventHandler(_CheckerResultFileChanged);

            // Begin watching.
            _checkerResultWatcher.EnableRaisingEvents = true;

            WriteLine("Start Watching {0}", GetCheckerResultFullPath());
        }

        /// <summary>
        /// Starts the background flush thread; PipeServer calls it only after CurPer is set,
        /// because the loop sleeps CurPer before its first flush.
        /// </summary>
        static private void _threadStart()
        {
            // Start thread
            _FlushThread = new Thread(new ThreadStart(_FlushThreadLoop));
            _FlushThread.Start();
            _FlushThread.Name = "Contoso_Jam_Auto_Flush";
        }

        /// <summary>
        /// Ends the flush thread when the pipe session ends; it is called from PipeServer's finally
        /// block.
        /// </summary>
        static private void _threadStop()
        {
            _FlushThread.Abort();
        }

        /// <summary>
        /// Turns events off but keeps the watcher and its handler, so a later _checkerResultStart
        /// reuses the same object.
        /// </summary>
        public static void _checkerResultStop()
        {
            // Watch nothing more
            _checkerResultWatcher.EnableRaisingEvents = false;

            WriteLine("Stop Watching {0}", GetCheckerResultFullPath());
        }

        /// <summary>
        /// Opens a telemetry session for the given user. A second LogIn first flushes and closes
        /// the current session. A new client then gets the instrumentation key, the user id, a
        /// fresh random session id and the OS version.
        /// </summary>
        static private void IaLogIn(string UserName)
        {
            if (Iatc != null) IaLogOut();

            Iatc = new TelemetryClient();

            // set the instrumentation key as a field
            // this overrides the value from TelemetryConfiguration.Active.InstrumentationKey
            Iatc.InstrumentationKey = GetInstKey();

            Iatc.Context.User.Id = UserName;
            Iatc.Context.Session.Id = Guid.NewGuid().ToString();
            Iatc.Context.Device.OperatingSystem = Environment.OSVersion.ToString();

            WriteLine("Session open for {0} with instkey  {1}", UserName, GetInstKey());
        }

        /// <summary>
        /// Flushes pending aggregates, waits one second, then drops the client. Because Iatc
        /// becomes null, the flush thread and the watcher stop reporting until the next LogIn.
        /// </summary>
        static private void IaLogOut()
        {
            if (Iatc == null) return;
            WriteLine("Flushing before quit....");
            FlushList();
            System.Threading.Thread.Sleep(1000);
            Iatc = null;
            WriteLine("Session closed");
        }

        /// <summary>
        /// Splits at the first underscore only, so later underscores stay in the second part:
        /// Val_Load_42 gives Val and Load_42, and splitting that again gives Load and 42. Text
        /// without an underscore gives the whole string and null; null or empty input gives two
        /// nulls.
        /// </summary>
        private static Tuple<string, string> SplitInTwoParts(string full)
        {
            if (!String.IsNullOrEmpty(full))
            {
                string[] splits = full.Split(new char[] { '_' }, 2);
                return new Tuple<string, string>(splits[0], (splits.Length > 1) ? splits[1] : null);
            }
            else
            {
                return new Tuple<string, string>(null, null);
            }
        }

        /// <summary>
        /// Round-trips the text through the system default code page, so the result holds only
        /// characters that code page can encode.
        /// </summary>
        private static string ConvertToUTF8(string s)
        {
            // Convert_input_text_to_UTF-8_encoding in C#
            // Convert the string to a byte array, using the
            // default encoding.
            byte[] bytes = Encoding.Default.GetBytes(s);

            // Convert the array from one encoding to another.
            bytes = Encoding.Convert(
                Encoding.Default, // Source encoding.
                Encoding.UTF8,    // Target encoding.
                bytes             // Source byte array.
                );

            // Convert the new byte[] into a string.
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Parses an XML fragment and maps each child of the root element to its inner text: p
        /// containing Txt with text boom gives Txt=boom. Malformed XML, or two children with the
        /// same name, throws.
        /// </summary>
        private static Dictionary<string, string> BuildProperties(string xmlOptions)
        {
            // Convert xml received into a property

            XmlDocument doc = new XmlDocument();
            // A null resolver stops loading from fetching external entities or DTDs.
            doc.XmlResolver = null;
            doc.LoadXml(xmlOptions);
            XmlNodeList list = doc.DocumentElement.ChildNodes;
            Dictionary<string, string> lst = new Dictionary<string, string>();

            foreach (XmlNode child in list)
            {
                lst.Add(child.Name, child.InnerText);
            }
            return lst;
        }

        /// <summary>
        /// Requires Txt, ErrId, SrcFile and SrcLine children; a missing one throws
        /// KeyNotFoundException. SrcFile a.cpp and SrcLine 12 give the Sequence a.cppSrcLine: 12.
        /// </summary>
        private static ExceptionTelemetry BuildExceptionTelemetry(string xmlOptions)
        {
            Dictionary<string, string> lst = BuildProperties(xmlOptions);
            return new ExceptionTelemetry
            {
                Message = lst["Txt"],
                ProblemId = lst["ErrId"],
                Sequence = lst["SrcFile"] + "SrcLine: " + lst["SrcLine"]
            };
        }

        /// <summary>
        /// Serves one client over an inbound byte-mode pipe until PipeClose arrives with the right
        /// key or an IOException occurs. Nothing else starts until a client connects; then the
        /// flush thread and the checker watcher start. All commands except PipeOpen are ignored
        /// until a PipeOpen carrying the command-line key marks the pipe safe.
        /// </summary>
        static private void PipeServer()
        {


            // Create the new, secure pipe.
            PipeSecurity pipeSecurity = new PipeSecurity();

            // Allow Everyone read and write access to the pipe.
            PipeAccessRule pipeAccessRule = new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), PipeAccessRights.ReadWrite, AccessControlType.Allow);

            pipeSecurity.AddAccessRule(pipeAccessRule);

            // Single instance, inbound only, asynchronous, with a 10240-byte input buffer, no
            // output buffer and the access rule above; GetPipeName also loads the settings on its
            // first call.
            NamedPipeServerStream pipeServer = new NamedPipeServerStream(GetPipeName(), PipeDirection.In, 1, PipeTransmissionMode.Byte, PipeOptions.Asynchronous, 10240, 0, pipeSecurity);
            WriteLine("Pipe {0} Serverlaunched...", GetPipeName());
            UTF8Encoding utf8 = new UTF8Encoding();

            // Blocks until a client connects.
            pipeServer.WaitForConnection();



            // Converts the period from seconds to milliseconds for Thread.Sleep; the default 300
            // becomes 300000.
            CurPer = GetPeriod() * 1000;
            _threadStart();
            _checkerResultStart();

            WriteLine("Client connected and timer set to {0} seconds", CurPer / 1000);
            // Stays false until a valid PipeOpen; it is local, so each PipeServer call starts
            // unauthenticated.
            bool SafePipe = false;
            try
            {
                bool keepgoing = true;
                do
                {
                    // Each message starts with a two-byte little-endian length that counts itself,
                    // followed by len-2 bytes of UTF-8 text. The first byte is read outside the
                    // lock, so waiting for a message does not hold up the flush thread or the
                    // watcher.
                    int len = pipeServer.ReadByte();
                    lock (_syncLock)
                    {
                        int high = pipeServer.ReadByte();
                        if (len < 0 || high < 0)
                        {
                            throw new EndOfStreamException("Pipe closed before message length was received");
                        }
                        // Bytes 0x0C then 0x00 give 12, so a 10-byte payload follows; bytes 0x00
                        // then 0x01 give 256.
                        len += (high * 256);
                        // Lengths 0 and 1 cannot cover their own prefix, so they throw an
                        // IOException, which ends the session just like the end-of-stream cases.
                        if (len < 2)
                        {
                            throw new IOException(String.Format("Invalid message length {0}", len));
                        }
                        byte[] buf = new byte[len - 2];

                        int offset = 0;
                        // Read may return fewer bytes than requested, so this loops until the
                        // payload is complete; a zero return means the client closed the pipe.
                        while (offset < buf.Length)
                        {
                            int read = pipeServer.Read(buf, offset, buf.Length - offset);
                            if (read <= 0)
                            {
                                throw new EndOfStreamException("Pipe closed before message was fully received");
                            }
                            offset += read;
                        }
                        string data = utf8.GetString(buf);
                        WriteLine("Request received: {0}", data);

                        // The first token picks the message kind, and the rest is split again into
                        // a sub-command or name and its argument: Cmd_LogIn_alice gives Cmd, then
                        // LogIn and alice.
                        Tuple<string, string> twoTokens = SplitInTwoParts(data);

                        Tuple<string, string> XArgsTokens = SplitInTwoParts(twoTokens.Item2);


                        // Cmd messages control the session; PipeOpen is the only one accepted
                        // before the pipe is safe.
                        if (twoTokens.Item1 == "Cmd")
                        {
                            if (SafePipe)
                            {
                                switch (XArgsTokens.Item1)
                                {
                                    case "PipeClose":
                                        // PipeClose also needs the key; with it, the session is
                                        // flushed and closed and the loop ends after this message.
                                        if (XArgsTokens.Item2 == g_CommandLineParameters.PipeKey)
                                        {
                                            IaLogOut();
                                            WriteLine("Key ok, see you later, alligators...");
                                            keepgoing = false;
                                        }
                                        else
                                        {
                                            WriteLine("** ERROR ** Bad Key, ignored");
                                        }
                                        break;
                                    case "LogIn":
                                        // Cmd_LogIn without a name passes null as the user id.
                                        IaLogIn(XArgsTokens.Item2);
                                        break;
                                    case "LogOut":
                                        IaLogOut();
                                        break;
                                    default:
                                        WriteLine("** ERROR ** Unknown command, ignored");
                                        break;
                                }
                            }
                            else
                            {
                                if (XArgsTokens.Item1 == "PipeOpen")
                                {
                                    // A null PipeKey, from a missing -k option or menu mode, never
                                    // matches, so without -k the pipe can never become safe.
                                    if (g_CommandLineParameters != null && g_CommandLineParameters.PipeKey != null && XArgsTokens.Item2 == g_CommandLineParameters.PipeKey)
                                    {
                                        SafePipe = true;
                                        WriteLine("Key validated, pipe is safe and ready to use..");
                                    }
                                    else
                                    {
                                        WriteLine("** ERROR ** Bad Key, ignored");
                                    }
                                }
                                else
                                {
                                    WriteLine("** ERROR ** Bad cmd, ignored");
                                }
                            }
                        }
                        else
                        {

                            // Data messages are processed only after PipeOpen; before that they
                            // are logged and dropped.
                            if (SafePipe)
                            {
                                switch (twoTokens.Item1)
                                {

                                    // Log sends everything after the first underscore as the trace
                                    // text, keeping any further underscores; Log and Evt expect a
                                    // LogIn to have set Iatc.
                                    case "Log":
                                        Iatc.TrackTrace(ConvertToUTF8(twoTokens.Item2));
                                        break;
                                    case "Evt":
                                        // Evt_Exception followed by XML becomes exception
                                        // telemetry; any other Evt name becomes a custom event
                                        // whose properties are the XML children.
                                        switch (XArgsTokens.Item1)
                                        {
                                            case "Exception":
                                                Iatc.TrackException(BuildExceptionTelemetry(XArgsTokens.Item2));
                                                break;
                                            default:
                                                Iatc.TrackEvent(XArgsTokens.Item1, BuildProperties(XArgsTokens.Item2), null);
                                                break;
                                        }
                                        break;

                                    case "Val":
                                        // Val needs a numeric argument: Val_Load_42 adds 42 to the
                                        // Load aggregate, and a non-numeric value makes
                                        // Int32.Parse throw.
                                        LstVal.AddVal(XArgsTokens.Item1, Int32.Parse(XArgsTokens.Item2));
                                        break;
                                    case "Cnt":
                                        // Cnt_Clicks alone adds 1, while Cnt_Clicks_5 adds 5.
                                        if (String.IsNullOrEmpty(XArgsTokens.Item2))
                                        {
                                            LstCnt.AddVal(XArgsTokens.Item1, 1);
                                        }
                                        else
                                        {
                                            LstCnt.AddVal(XArgsTokens.Item1, Int32.Parse(XArgsTokens.Item2));
                                        }

                                        break;
                                    default:
                                        WriteLine("** ERROR ** Unknown command {0}, ignored", twoTokens.Item1);
                                        break;
                                }
                            }
                            else
                            {
                                WriteLine("Pipe is not safe, ignored");
                            }
                        }

                    }
                } while (keepgoing);
            }
            catch (IOException e)
            {
                // Pipe failures, including a client disconnecting mid-message, are sent as
                // exception telemetry, and the open session is flushed and closed.
                WriteLine("ERROR: {0}", e.Message);
                if (Iatc != null)
                {
                    Iatc.TrackException(e);
                    IaLogOut();
                }
            }
            finally
            {
                // Runs whether the loop ended by PipeClose or by an exception, so the flush thread
                // and the watcher are always stopped.
                _threadStop();
                _checkerResultStop();
            }
            pipeServer.Close();

            WriteLine("Pipe closed");
        }

        /// <summary>
        /// Fills g_CommandLineParameters from the options; the OnExecute handler copies only values
        /// that were given, and -r only creates the redirector, which Main starts afterwards. A
        /// parsing error prints a usage hint and keeps the defaults already set, so Main still goes
        /// on to run the server.
        /// </summary>
        private static void ParseArgs(string[] args)
        {
            try
            {
                g_CommandLineParameters = new CommandLineArguments();
                g_CommandLineParameters.Verbose = false;

                CommandLineApplication commandLineApplication =
                    new CommandLineApplication(throwOnUnexpectedArg: true);
                commandLineApplication.Name = "JAM";
                commandLineApplication.Description = "Just Another Metric";

                commandLineApplication.HelpOption("-?|-h|--help");

                // Define command options
                var pipeNameOpt = commandLineApplication.Option(
                  "-n|--PipeName <PIPENAME>",
                  "PipeName Value",
                  CommandOptionType.SingleValue);

                var pipeKeyOpt = commandLineApplication.Option(
                  "-k|--PipeKey <PIPEKEY>",
                  "PipeKey Value",
                  CommandOptionType.SingleValue);

                var instrumentationKey = commandLineApplication.Option(
                  "-i|--InstrumentationKey <INSTRUMENTATIONKEY>",
                  "InstrumentationKey Value",
                  CommandOptionType.SingleValue);

                var redirOpt = commandLineApplication.Option(
                  "-r|--Redirect",
                  "Redirect output to file",
                  CommandOptionType.NoValue);

                CommandOption verboseKey = commandLineApplication.Option(
                  "-v|--Verbose ",
                  "Verbose Level",
                  CommandOptionType.NoValue);

                CommandOption checkerResult = commandLineApplication.Option(
                "-c|--CheckerResult <FullPathName>",
                "CUC Result file name location",
                CommandOptionType.SingleValue);


                commandLineApplication.OnExecute(() =>
                {

                    if (pipeNameOpt.HasValue()) g_CommandLineParameters.PipeName = pipeNameOpt.Value();
                    if (pipeKeyOpt.HasValue()) g_CommandLineParameters.PipeKey = pipeKeyOpt.Value();
                    if (instrumentationKey.HasValue()) g_CommandLineParameters.InstrumentationKey = instrumentationKey.Value();

                    if (verboseKey.HasValue()) g_CommandLineParameters.Verbose = true;

                    if (redirOpt.HasValue()) redir = new LogRedirector();

                    if (checkerResult.HasValue()) g_CommandLineParameters.CheckerResultFullPath = checkerResult.Value();

                    return 1;
                });

                //Parse the incoming args and 
                //invoke the handler. Handler
                //will be invoked only when validation of all
                //options is successful.
                commandLineApplication.Execute(args);


            }

            catch (CommandParsingException ex)
            {

                Console.Write("JAM: ");
                Console.WriteLine(ex.Message);
                Console.WriteLine("Try `JAM --help' for more information.");
            }

        }
        /// <summary>
        /// Loads JamSettings.json from the executable's directory once; later calls return at once.
        /// While the file is missing, it asks on the console for a directory and copies the file
        /// from there, repeating until the copy succeeds. Command-line values then override the
        /// file: names and paths only when given, and Verbose only when -v turns it on.
        /// </summary>
        static void ReadSettings()
        {
            if (g_Settings != null) return;

            // JSON deserialization :
            string fullpath = Path.Combine(Directory.GetParent(Assembly.GetEntryAssembly().Location).ToString(), "JamSettings.json");
            while (!File.Exists(fullpath))
            {
                Console.Write("Où se trouve le fichier {0} ? ", "JamSettings.json");
                string path = Console.ReadLine();
                try
                {
                    File.Copy(Path.Combine(path, "JamSettings.json"), fullpath);
                }
                catch (IOException e)
                {
                    Console.WriteLine(e.Message);
                }
            }

            string jsonsettings = File.ReadAllText(fullpath);

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // A property missing from the JSON keeps its default; a missing AgrPeriod reads as 0,
            // which GetPeriod turns into 300.
            g_Settings = serializer.Deserialize<Settings>(jsonsettings);

            if (g_CommandLineParameters != null) {
                if (g_CommandLineParameters.PipeName != null) g_Settings.TestPipeName = g_CommandLineParameters.PipeName;
                if (g_CommandLineParameters.InstrumentationKey != null) g_Settings.InstrumentationKey = g_CommandLineParameters.InstrumentationKey;
                if (g_CommandLineParameters.Verbose) g_Settings.Verbose = g_CommandLineParameters.Verbose;
                if (g_CommandLineParameters.CheckerResultFullPath != null) g_Settings.CheckerResultFullPath = g_CommandLineParameters.CheckerResultFullPath;
            }
        }

        /// <summary>
        /// Prints every public property of the loaded settings as name=value, including
        /// InstrumentationKey, straight to the console whatever the Verbose setting.
        /// </summary>
        static void DumpSettings()
        {
            ReadSettings();


            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(g_Settings);
            foreach (PropertyDescriptor item in properties)
            {
                string name = item.Name;
                object value = item.GetValue(g_Settings);
                Console.WriteLine("{0}={1}", name, value);
            }

        }
        /// <summary>
        /// Repeats a console menu until Exit. Commands are matched case-insensitively, and any
        /// exception, including the one for an unknown command, is printed before the menu is shown
        /// again.
        /// </summary>
        static void MenuChoice()
        {
            bool ExitMenu = false;
            do
            {
                try
                {
                    Version version = Assembly.GetEntryAssembly().GetName().Version;
                    Console.WriteLine("\n\n-----------------------------------------------------------------------");
                    Console.WriteLine("Jam version " + version);
                    Console.WriteLine("-----------------------------------------------------------------------");
                    Console.WriteLine("Command list:");
                    Console.WriteLine("Dump    - DumpSettings");
                    Console.WriteLine("Run     - Run Pipe Server");
                    Console.WriteLine("Exit    - End Session");
                    Console.WriteLine("\nEnter command : ");
                    string userresponse = Console.ReadLine();

                    if (userresponse.ToUpper() == "RUN")
                    {
                        PipeServer();
                    }
                    else if (userresponse.ToUpper() == "DUMP")
                    {
                        DumpSettings();
                    }
                    else if (userresponse.ToUpper() == "EXIT")
                    {
                        Console.WriteLine("Bye..");
                        ExitMenu = true;
                    }
                    else
                    {
                        throw new System.ArgumentException("Unknow command", userresponse);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0} Exception caught.", e);
                }

            } while (!ExitMenu);

        }

        /// <summary>
        /// Any argument selects direct mode: parse the options, optionally redirect output, print
        /// the settings and run one pipe session. ParseArgs must run before DumpSettings, because
        /// ReadSettings applies overrides only on its first call. Without arguments, the menu runs
        /// and g_CommandLineParameters stays null.
        /// </summary>
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                ParseArgs(args);
                if (redir != null) redir.StartRedirectLog();

                Version version = Assembly.GetEntryAssembly().GetName().Version;
                string DateStart = DateTime.Now.ToString("dd-MM-yyyyTHH:mm:ss");
                Console.WriteLine("Jam version " + version + " at " + DateStart);
                Console.WriteLine("***********************************************************************");
                Console.WriteLine("Argument detected launched directly");
                DumpSettings();
                PipeServer();
                if (redir != null) redir.StopRedirectLog();

            }
            else
            {
                //menu mode
                MenuChoice();
            }
        }

    }
}
