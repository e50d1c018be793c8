/*
 * Implements the shared logger interface by turning each call into a tracker message sent through
 * TrackerHelper.SendTrackerMessage. Each message is tagged with a level string such as "Debug" or
 * "Fatal", the module name, the caller's file, line and member, and the owning ServiceContext. The
 * module name is found once in the constructor, from the entry assembly or, failing that, by
 * walking the call stack. Exception overloads pass a detail text built by GetDetail, which renders
 * message, Data entries, stack trace and inner exceptions recursively; message-only overloads pass
 * an empty detail. Logging calls are handed straight to TrackerHelper with nothing buffered.
 */
using Sellaza.Epayment.DotNetExtensions.Interfaces;
using System;
using System.Linq;
using System.ServiceModel;
using Sellaza.Epayment.DotNetExtensions;
using Sellaza.Tracker.Message;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ServiceModel.Channels;

namespace Sellaza.Epayment.Common.Service
{
    public class Logger : Sellaza.Epayment.DotNetExtensions.Interfaces.ILogger
    {
        /// <summary>
        /// The context whose user token TrackerHelper stamps onto every message; it is read at send
        /// time, so later changes to its UserToken show up in later messages.
        /// </summary>
        private ServiceContext serviceContext;
        /// <summary>
        /// Computed once per instance from the assembly found by GetTopMostSellazaAssembly and used
        /// as the module of every message except those from WcfTrace.
        /// </summary>
        string moduleName;
        public Logger(ServiceContext serviceContext)
        {
            this.serviceContext = serviceContext;
            // In a process started from a managed executable this is the entry assembly's name;
            // otherwise it comes from the stack walk below.
            var assembly = GetTopMostSellazaAssembly();
            moduleName = assembly.GetName().Name;
        }

        /// <summary>
        /// Under a host such as IIS there is no entry assembly, so this walks up the stack and
        /// takes the outermost consecutive frame whose module name starts with "Sellaza.".
        /// </summary>
        private static Assembly GetTopMostSellazaAssembly()
        {
            // GetEntryAssembly returns null when the process was not started from a managed
            // executable, and that null is what triggers the stack walk.
            Assembly top = Assembly.GetEntryAssembly();
            if (top == null)
            {
                var myStackTrace = new StackTrace();
                var frameCount = myStackTrace.FrameCount;
                // Frame 0 is this method itself; the loop climbs toward callers and keeps
                // overwriting top, so frames in modules Sellaza.A.dll, Sellaza.B.dll, then
                // System.ServiceModel.dll yield the assembly of Sellaza.B.dll.
                for (int f = 0; f < frameCount; f++)
                {
                    var frame = myStackTrace.GetFrame(f);
                    var method = frame.GetMethod();
                    // Stops at the first frame outside a Sellaza-prefixed module, so Sellaza
                    // frames above a framework frame are never considered; StartsWith here is
                    // case-sensitive and culture-sensitive.
                    if (!method.Module.Name.StartsWith("Sellaza."))
                        break;
                    top = method.Module.Assembly;
                }
            }

            return top;
        }

        /// <summary>
        /// Exception overloads like this one put GetDetail(exception) into the detail field, and a
        /// null exception yields an empty detail. The Caller* attributes let the compiler fill in
        /// member, file and line at the call site, and args are applied with string.Format later in
        /// TrackerHelper.
        /// </summary>
        public void Debug(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0, params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Debug", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        /// <summary>
        /// Message-only overloads send an empty detail but otherwise match the exception overload
        /// of the same level.
        /// </summary>
        public void Debug(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Debug", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void DebugInfo(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "DebugInfo", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void DebugInfo(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "DebugInfo", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Error(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Error", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Error(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Error", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Event(string message)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Error", moduleName, "", 0, "", serviceContext, default(Guid));
        }

        /// <summary>
        /// ex goes through GetDetail while message is sent as is; there is no args array, so
        /// message is never run through string.Format.
        /// </summary>
        public void Exception(string message, Exception ex, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(ex), "Exception", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid));
        }

        public void Exception(Exception ex, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0)
        {
            // The exception's own Message becomes the tracker message.
            TrackerHelper.SendTrackerMessage(ex.Message, GetDetail(ex), "Exception", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid));
        }

        public void Fatal(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Fatal", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Fatal(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Fatal", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Info(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Info", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Info(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Info", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        /// <summary>
        /// The objectDescription string is sent as the detail text in place of an exception
        /// rendering.
        /// </summary>
        public void Info(string message, string objectDescription, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0)
        {
            TrackerHelper.SendTrackerMessage(message, objectDescription, "Info", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid));
        }

        public void Info(string message, object obj, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Info", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid));
        }

        public void Trace(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0, params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Trace", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Trace(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {

            TrackerHelper.SendTrackerMessage(message, "", "Trace", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Warn(string message, Exception exception, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, GetDetail(exception), "Warn", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        public void Warn(string message, Type typeOfCaller = null, [CallerMemberName]string memberName = "", [CallerFilePath]string sourceFilePath = "", [CallerLineNumber]int sourceLineNumber = 0,
                                            params object[] args)
        {
            TrackerHelper.SendTrackerMessage(message, "", "Warn", moduleName, sourceFilePath, sourceLineNumber, memberName, serviceContext, default(Guid), args);
        }

        /// <summary>
        /// Sends one "WcfTrace" message per call, with operationName in the method field and
        /// correlationId passed through. The moduleName parameter hides the field of the same name,
        /// so the module sent is whatever the caller passes, null when omitted.
        /// </summary>
        public void WcfTrace(string message, string operationName, object[] inputs, object[] outputs, object returnVale, double duration, Guid correlationId = default(Guid), string moduleName = null)
        {
            StringBuilder stb = new StringBuilder();
            // The try covers the ToString calls on arguments; if one throws, the text built so far
            // is kept and the message is still sent. For example, inputs {42, null, "abc"} give
            // "Arguments:" followed by the lines "  42" and "  abc", because null entries are
            // skipped.
            try
            {
                // A null or empty inputs array leaves the detail empty.
                if (inputs != null && inputs.Length > 0)
                {
                    stb.AppendLine("Arguments: ");
                    foreach (var input in inputs)
                    {
                        if (input != null)
                        {
                            stb.Append("  ");
                            stb.AppendLine(input.ToString());
                        }
                    }
                }
            }
            catch { }

            // No args are passed, so message is sent without formatting.
            TrackerHelper.SendTrackerMessage(message, stb.ToString(), "WcfTrace", moduleName, "", 0, operationName, serviceContext, correlationId);
        }

        /// <summary>
        /// Each logging call sends its message straight away through TrackerHelper, so there is
        /// nothing held back to flush.
        /// </summary>
        public void Flush()
        {
        }

        /// <summary>
        /// Renders an exception as plain text: message, a blank line, then optional Data,
        /// StackTrace and InnerException sections, recursing once per level of nesting. Returns an
        /// empty string for null, and the catch also makes it return empty, discarding that level's
        /// text, if any step throws.
        /// </summary>
        string GetDetail(Exception ex)
        {
            try
            {
                if (ex != null)
                {
                    StringBuilder stb = new StringBuilder();
                    stb.AppendLine(ex.Message);
                    stb.AppendLine();

                    // The remote IP and Windows user are written only inside this block, so they
                    // appear only when the exception carries Data entries.
                    if (ex.Data != null && ex.Data.Count > 0)
                    {
                        stb.AppendLine("Data:");
                        foreach (var key in ex.Data.Keys)
                        {
                            stb.AppendFormat("{0}: {1}", key, ex.Data[key]);
                            stb.AppendLine();
                        }
                        // OperationContext.Current is null outside a WCF call, in which case the
                        // IP line is omitted.
                        var context = OperationContext.Current;
                        if (context != null)
                        {
                            MessageProperties properties = context.IncomingMessageProperties;
                            if (properties != null)
                            {
                                var endpointProperty = properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
                                if (endpointProperty != null)
                                {
                                    stb.AppendFormat("IP-Address: {0}:{1}",endpointProperty.Address , endpointProperty.Port);
                                    stb.AppendLine();
                                }
                            }
                        }
                        // This is the identity of the process or impersonated thread, not the user
                        // in the service token.
                        stb.AppendFormat("User: {0}", WindowsIdentity.GetCurrent().Name);
                        stb.AppendLine();
                        stb.AppendLine();
                    }

                    if (!string.IsNullOrEmpty(ex.StackTrace))
                    {
                        stb.AppendLine("StackTrace:");
                        stb.AppendLine(ex.StackTrace);
                        stb.AppendLine();
                    }

                    if (ex.InnerException != null)
                    {
                        stb.AppendLine("InnerException:");
                        // Append rather than AppendLine, because the nested text already ends with
                        // blank lines from its own sections.
                        stb.Append(GetDetail(ex.InnerException));
                    }

                    return stb.ToString();
                }
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Frame 0 is GetMethod itself, so the default of 2 names the caller of whoever called it;
        /// inlining can shift frames, and any failure, such as an index past the stack top, returns
        /// an empty string.
        /// </summary>
        string GetMethod(int skipFrames = 2)
        {
            try
            {
                var stackFrame = new StackFrame(skipFrames);
                var methodBase = stackFrame.GetMethod();
                var name = methodBase.Name;

                return name;
            }
            catch
            {
            }
            return string.Empty;
        }
    }
}
