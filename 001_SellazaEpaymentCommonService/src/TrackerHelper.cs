/*
 * Sends log entries as TraceMessage objects to an MSMQ queue whose path comes from the
 * MessageQueuePath app setting, filling in server name, source location and the caller's user
 * token. Every step of a send sits inside a catch-all, so a failed send does not throw into the
 * calling code.
 */
using Sellaza.Epayment.DotNetExtensions;
using System;
using System.Configuration;
using Sellaza.Tracker.Message;
using System.Messaging;
using System.IO;

namespace Sellaza.Epayment.Common.Service
{
    public static class TrackerHelper
    {
        static string messageQueuePath;

        static TrackerHelper()
        {
            messageQueuePath = "";
            // If the key is absent, the string TryGetValue overload sets messageQueuePath to null,
            // replacing the empty default.
            ConfigurationManager.AppSettings.TryGetValue("MessageQueuePath", ref messageQueuePath);
        }

        public static void SendTrackerMessage(string message, string detail, string type, string module, string sourceFilePath, int sourceLineNumber, string method, ServiceContext serviceContext,
            Guid correlationId = default(Guid), params object[] args)
        {
            try
            {
                // No use to send a message if we don't know the queue path.
                if (messageQueuePath.IsInvisible()) return;

                string source = "";
                if (sourceFilePath.IsVisible() || sourceLineNumber > 0)
                {
                    source = Path.GetFileName(sourceFilePath) + ":" + sourceLineNumber;
                }
                // Formatting happens only when args are given, so messages with literal braces
                // pass through unchanged without args; a format mismatch throws, and the catch
                // drops the message.
                if (args != null && args.Length > 0)
                    message = string.Format(message, args);
                TraceMessage traceMessage = new TraceMessage
                    {
                        Message = message,
                        Server = Environment.MachineName,
                        Module = module,
                        Method = method,
                        Detail = detail,
                        MessageType = type,
                        Source = source,
                        CorrelationId = correlationId
                    };
                if (traceMessage != null)
                {
                    traceMessage.Token = serviceContext.UserToken.Token;
                    traceMessage.UserId = serviceContext.UserToken.UserId;
                    traceMessage.LoginDomainId = serviceContext.UserToken.LoginDomainId;
                }

                // A new MessageQueue is opened for every message, and Send serializes the
                // TraceMessage with the queue's default formatter.
                MessageQueue messageQueue = new MessageQueue(messageQueuePath);
                messageQueue.Send(traceMessage);
            }
            catch { }
        }
    }
}
