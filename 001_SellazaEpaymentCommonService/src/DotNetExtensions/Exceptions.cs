using System;
using System.Diagnostics;
using System.ServiceModel;
using Sellaza.Epayment.DotNetExtensions.Interfaces;

namespace Sellaza.Epayment.DotNetExtensions.Exceptions
{
    /// <summary>
    /// Thrown when the user token lacks a security right; the message is the right's name.
    /// </summary>
    public class RightException : Exception
    {
        public RightException(string securityRight) : base(securityRight) { }
    }

    /// <summary>
    /// Thrown when the user token lacks a feature; the message is the feature's name.
    /// </summary>
    public class FeatureException : Exception
    {
        public FeatureException(string feature) : base(feature) { }
    }

    public static class Exceptions
    {
        /// <summary>
        /// Logs ex (when log is set) and returns the fault a service throws back to its client: a fault
        /// passes as it is, any other exception becomes a FaultException whose code is the exception's
        /// type name and whose reason is its message. With no caller member given, the method framesUp
        /// frames above this one is named in the log.
        /// </summary>
        public static Exception StandardFaultException(Exception ex, ILogger logger, bool log, int framesUp, string memberName, string sourceFilePath, int sourceLineNumber, string extraLoggingData, object[] extraLoggingArguments)
        {
            if (log && logger != null)
            {
                if (string.IsNullOrEmpty(memberName))
                    memberName = new StackFrame(framesUp).GetMethod()?.Name ?? "";
                string message = extraLoggingData == null ? ex.Message
                    : extraLoggingArguments != null && extraLoggingArguments.Length > 0 ? string.Format(extraLoggingData, extraLoggingArguments)
                    : extraLoggingData;
                logger.Exception(message, ex, memberName, sourceFilePath, sourceLineNumber);
            }
            if (ex is FaultException)
                return ex;
            return new FaultException(new FaultReason(ex.Message), new FaultCode(ex.GetType().Name));
        }
    }
}
