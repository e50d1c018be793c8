/*
 * Hosts a WCF payment service on a binary-encoded HTTP endpoint, then calls it in-process through
 * ServiceClient and prints each answer or fault. Main issues one UserTokenDTO to TokenInspector
 * before opening the host. The client sends that token's string in a header; on each request the
 * inspector maps it back to the DTO and stores it as the "token" message property, which the
 * service methods reach through ServiceContext. Faults reaching the client are turned into one
 * line of text by Reason. Main closes both hosts in a finally block, in reverse of the order it
 * opened them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using Sellaza.Epayment.Common.Communication;
using Sellaza.Epayment.Common.Service;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;

namespace EpaymentServiceHost
{
    /// <summary>
    /// Used both by the hosted endpoint and by the client proxy
    /// ServiceClient&lt;IPaymentService&gt;, whose static header name and namespace the inspector
    /// also reads.
    /// </summary>
    [ServiceContract]
    public interface IPaymentService
    {
        [OperationContract]
        string WhoAmI();

        [OperationContract]
        bool CheckRight(string right);

        [OperationContract]
        string LoginDomainConnection();
    }

    /// <summary>
    /// A service built on ServiceBase: each call gets a ServiceContext with the caller's user token.
    /// </summary>
    public class PaymentService : ServiceBase, IPaymentService
    {
        /// <summary>
        /// Joins the caller token's identity name and culture with " culture " between them.
        /// </summary>
        public string WhoAmI()
        {
            return ServiceContext.UserToken.IdentityName + " culture " + ServiceContext.UserToken.Culture;
        }

        /// <summary>
        /// Any exception from HasRight is rethrown as the fault built by StandardFaultException, so
        /// the client receives a FaultException; Main treats such a fault for "ApprovePayments" as
        /// a refusal.
        /// </summary>
        public bool CheckRight(string right)
        {
            try
            {
                return ServiceContext.HasRight(right);
            }
            catch (Exception ex)
            {
                throw StandardFaultException(ex);
            }
        }

        /// <summary>
        /// Wrapped like CheckRight, so a failing login-domain lookup reaches the client as a fault
        /// that Main catches and prints.
        /// </summary>
        public string LoginDomainConnection()
        {
            try
            {
                return ServiceContext.LoginDomain;
            }
            catch (Exception ex)
            {
                throw StandardFaultException(ex);
            }
        }
    }

    /// <summary>
    /// The host's part: turns the "token" header that ServiceClient sends into the UserTokenDTO that
    /// ServiceContext reads from the incoming message properties.
    /// </summary>
    class TokenInspector : IEndpointBehavior, IDispatchMessageInspector
    {
        /// <summary>
        /// Maps each issued token string to its DTO; filled by Main before the host opens, and
        /// issuing the same token string again replaces the earlier entry.
        /// </summary>
        readonly Dictionary<string, UserTokenDTO> issued = new Dictionary<string, UserTokenDTO>();

        public void Issue(UserTokenDTO token) { issued[token.Token] = token; }

        /// <summary>
        /// FindHeader returns -1 when the header is absent; then, or when the header value was
        /// never issued, no "token" property is set and the call proceeds without one. Returning
        /// null passes no correlation state to BeforeSendReply, which does nothing.
        /// </summary>
        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            int i = request.Headers.FindHeader(ServiceClient<IPaymentService>.TokenHeaderName, ServiceClient<IPaymentService>.TokenHeaderNamespace);
            UserTokenDTO token;
            // The && keeps GetHeader from being called with a negative index.
            if (i >= 0 && issued.TryGetValue(request.Headers.GetHeader<string>(i), out token))
                request.Properties["token"] = token;
            return null;
        }

        public void BeforeSendReply(ref Message reply, object correlationState) { }
        /// <summary>
        /// Runs when the host opens and registers this same instance, so requests see the tokens
        /// already put into its dictionary.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { endpointDispatcher.DispatchRuntime.MessageInspectors.Add(this); }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }

    static class Program
    {
        /// <summary>
        /// With exception details enabled the fault is a FaultException&lt;ExceptionDetail&gt; and
        /// yields "&lt;exception type&gt;: &lt;message&gt;"; any other fault yields its code name
        /// and message instead.
        /// </summary>
        static string Reason(FaultException ex)
        {
            var detail = ex as FaultException<ExceptionDetail>;
            return detail != null ? detail.Detail.Type + ": " + detail.Detail.Message : ex.Code.Name + ": " + ex.Message;
        }

        static int Main()
        {
            // Read from App.config; a missing key gives null and makes new Uri fail further down.
            string url = ConfigurationManager.AppSettings["PaymentServiceUrl"];
            // Opened before the payment host; the finally block closes it last.
            var systemAccess = SystemAccessService.SystemAccessHost.Open(ConfigurationManager.AppSettings["SystemAccessServiceUrl"]);

            var inspector = new TokenInspector();
            // The Token value is a fresh GUID in "N" format (32 hex digits, no hyphens). The token
            // grants only "ViewPayments", which is why the later "ApprovePayments" check is
            // expected to fail.
            var token = new UserTokenDTO
            {
                Token = Guid.NewGuid().ToString("N"),
                UserId = Guid.NewGuid(),
                LoginDomainId = new Guid("11111111-1111-1111-1111-111111111111"),
                SecurityRights = new List<string> { "ViewPayments" },
                Features = new List<string>(),
                ServiceUrls = new Dictionary<string, string>()
            };
            // Must happen before host.Open and the first call, or the inspector would not
            // recognise the client's header.
            inspector.Issue(token);

            var host = new ServiceHost(typeof(PaymentService));
            // Binary message encoding over plain HTTP transport, listening at the configured URL.
            var endpoint = host.AddServiceEndpoint(typeof(IPaymentService),
                new CustomBinding(new BinaryMessageEncodingBindingElement(), new HttpTransportBindingElement()), new Uri(url));
            // Adding the inspector as an endpoint behavior is what makes ApplyDispatchBehavior run
            // during Open.
            endpoint.Behaviors.Add(inspector);
            // Mono's WCF hands a service's faults on only as exception details.
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            Console.WriteLine("Hosting " + url);
            try
            {
                // The client is given the token string to send as the header the inspector looks
                // for; disposing it at the end of the block closes it.
                using (var client = new ServiceClient<IPaymentService>(new EndpointAddress(url), token.Token))
                {
                    Console.WriteLine("Context: " + client.Methods.WhoAmI());
                    Console.WriteLine("Right ViewPayments: " + client.Methods.CheckRight("ViewPayments"));
                    try
                    {
                        // Expected to fault because the token's SecurityRights lack this right.
                        client.Methods.CheckRight("ApprovePayments");
                    }
                    catch (FaultException ex)
                    {
                        Console.WriteLine("Right ApprovePayments refused: " + Reason(ex));
                    }
                    // ServiceContext.LoginDomain asks the stand-in through the Task<string> contract; Mono's
                    // WCF client cannot read a Task result (SerializationException), .NET's can.
                    try
                    {
                        Console.WriteLine("Login domain connection: " + client.Methods.LoginDomainConnection());
                    }
                    catch (FaultException ex)
                    {
                        Console.WriteLine("Login domain connection failed: " + Reason(ex));
                    }
                }
                // The same request through the stand-in's plain-string wire contract.
                using (var systemAccessClient = new ServiceClient<SystemAccessService.IConnectionStringWire>(ConfigurationManager.AppSettings["SystemAccessServiceUrl"] + "/SystemConnectionStringService.svc"))
                {
                    // Asks for the connection string of the token's LoginDomainId directly,
                    // bypassing the payment service.
                    Console.WriteLine("SystemAccess stand-in serves for the domain: " + systemAccessClient.Methods.GetLoginDomainConnectionString(token.LoginDomainId));
                }
                return 0;
            }
            finally
            {
                // The return value 0 is already set when this runs; closing happens on success and
                // on any exception alike.
                host.Close();
                systemAccess.Close();
            }
        }
    }
}
