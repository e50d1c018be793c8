/*
 * End-to-end check that a token handed to ServiceClient reaches PaymentService's context on the
 * server side. PaymentService is hosted in-process on a free loopback port, using a binary-encoded
 * HTTP binding with a TokenInspector holding the token as Issued. WhoAmI is then called through
 * the client.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Sellaza.Epayment.Common.Communication;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;
using Xunit;

namespace Sellaza.Epayment.Common.Service.Tests
{
    public class TokenContextTests
    {
        [Fact]
        public void TokenSentByServiceClientBecomesTheServiceContext()
        {
            // Port 0 lets the operating system pick a free port. The listener is stopped at once
            // so that ServiceHost can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string url = "http://localhost:" + port + "/PaymentService.svc";
            var token = new UserTokenDTO { Token = "t-1", UserId = Guid.NewGuid(), SecurityRights = new List<string> { "ViewPayments" } };
            var inspector = new TokenInspector { Issued = token };
            var host = new ServiceHost(typeof(PaymentService));
            host.AddServiceEndpoint(typeof(IPaymentService), new CustomBinding(new BinaryMessageEncodingBindingElement(), new HttpTransportBindingElement()), new Uri(url))
                .Behaviors.Add(inspector);
            host.Open();
            try
            {
                using (var client = new ServiceClient<IPaymentService>(new EndpointAddress(url), token.Token))
                {
                    // The expected answer starts with the token's IdentityName, so the service saw
                    // the identity the client sent.
                    Assert.Equal(token.IdentityName + " True", client.Methods.WhoAmI());
                }
            }
            finally
            {
                // Closing in finally frees the port even when the call or an assertion fails.
                host.Close();
            }
        }
    }
}
