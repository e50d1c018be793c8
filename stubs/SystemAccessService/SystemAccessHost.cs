// Stand-in for the SystemAccess server's host: opens the connection-string service under
// baseUrl + "/SystemConnectionStringService.svc", the address ServiceContext calls, with the binding
// that ServiceClient uses (binary-encoded HTTP).
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SystemAccessService
{
    public static class SystemAccessHost
    {
        public static ServiceHost Open(string baseUrl)
        {
            var host = new ServiceHost(new SystemConnectionStringService());
            host.AddServiceEndpoint(typeof(IConnectionStringWire),
                new CustomBinding(new BinaryMessageEncodingBindingElement(), new HttpTransportBindingElement()),
                new Uri(baseUrl + "/SystemConnectionStringService.svc"));
            host.Open();
            return host;
        }
    }
}
