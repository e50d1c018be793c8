/*
 * Provides a small WCF service plus two helpers for testing the service base class and its client.
 * PaymentService answers WhoAmI from the ServiceContext that ServiceBase provides. TokenInspector
 * is added to the host endpoint as a behavior and inspects every incoming message; when the
 * message's token header matches the token it issued, it attaches the issued UserTokenDTO as the
 * message property "token". RecordingLogger implements ILogger, but only its two Exception members
 * have an effect: they keep the last message and caller member so a test can check what was
 * logged.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Sellaza.Epayment.Common.Communication;
using Sellaza.Epayment.DotNetExtensions.Interfaces;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;

namespace Sellaza.Epayment.Common.Service.Tests
{
    /// <summary>
    /// A single operation is enough to check both the caller's identity and a rights check in one
    /// call.
    /// </summary>
    [ServiceContract]
    public interface IPaymentService
    {
        [OperationContract]
        string WhoAmI();
    }

    public class PaymentService : ServiceBase, IPaymentService
    {
        /// <summary>
        /// WCF creates the service through the parameterless constructor when the host is given the
        /// type. The other constructor lets a test pass a context directly.
        /// </summary>
        public PaymentService() { }
        public PaymentService(ServiceContext context) : base(context) { }

        /// <summary>
        /// Returns the identity name, a space, and the boolean result of HasRight, so a caller
        /// holding ViewPayments gets the name followed by "True".
        /// </summary>
        public string WhoAmI()
        {
            return ServiceContext.UserToken.IdentityName + " " + ServiceContext.HasRight("ViewPayments", true);
        }
    }

    /// <summary>
    /// The host's part: hands its one issued UserTokenDTO on to the context when the call carries it.
    /// </summary>
    class TokenInspector : IEndpointBehavior, IDispatchMessageInspector
    {
        /// <summary>
        /// The one token the host has issued. It must be set before the first request arrives,
        /// because every request is compared against it.
        /// </summary>
        public UserTokenDTO Issued;

        /// <summary>
        /// Reads the header under the client's header name and namespace. Only an exact string
        /// match stores Issued in the message properties; otherwise the message passes through
        /// unchanged. Returning null leaves BeforeSendReply without correlation state.
        /// </summary>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            if (request.Headers.GetHeader<string>(ServiceClient<IPaymentService>.TokenHeaderName, ServiceClient<IPaymentService>.TokenHeaderNamespace) == Issued.Token)
                request.Properties["token"] = Issued;
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState) { }
        /// <summary>
        /// Registering itself in the dispatch runtime is what makes this behavior act as a message
        /// inspector. The remaining behavior members do nothing, so the client side is left alone.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this); }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }

    /// <summary>
    /// Keeps the last exception logged as "message in member".
    /// </summary>
    class RecordingLogger : ILogger
    {
        /// <summary>
        /// Holds the last text as "message in member". Each Exception call overwrites it, and
        /// nothing resets it.
        /// </summary>
        public string Logged;

        /// <summary>
        /// With a message, the message is recorded; with only an exception, its Message. The member
        /// part is whatever memberName holds, empty unless one is passed.
        /// </summary>
        public void Exception(string message, Exception ex, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0) { Logged = message + " in " + memberName; }
        public void Exception(Exception ex, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0) { Logged = ex.Message + " in " + memberName; }
        /// <summary>
        /// Every other logging member does nothing, so only exception logging can be observed.
        /// </summary>
        public void Debug(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Debug(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void DebugInfo(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void DebugInfo(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Error(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Error(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Event(string message) { }
        public void Fatal(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Fatal(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Info(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Info(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Info(string message, string objectDescription, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0) { }
        public void Info(string message, object obj, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0) { }
        public void Trace(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Trace(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Warn(string message, Exception exception, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void Warn(string message, Type typeOfCaller = null, string memberName = "", string sourceFilePath = "", int sourceLineNumber = 0, params object[] args) { }
        public void WcfTrace(string message, string operationName, object[] inputs, object[] outputs, object returnVale, double duration, Guid correlationId = default(Guid), string moduleName = null) { }
        public void Flush() { }
    }
}
