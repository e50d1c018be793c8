/*
 * Builds a WCF channel factory for contract T and hands out one channel from it. The constructor
 * picks the transport from the address scheme, adds binary encoding and, for a non-null token,
 * installs TokenBehavior, which registers itself as message inspector and adds the header to each
 * outgoing request. Methods creates the channel on its first read and caches it, and Dispose shuts
 * that channel before the factory.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Sellaza.Epayment.Common.Communication
{
    /// <summary>
    /// Client of one service contract T over binary-encoded HTTP (HTTPS for an https address), like
    /// ServiceContext.AccessBinding. The channel is opened on the first use of Methods and closed by
    /// Dispose. Given a token, every call carries it in the message header "token".
    /// </summary>
    public class ServiceClient<T> : IDisposable where T : class
    {
        public const string TokenHeaderName = "token";
        public const string TokenHeaderNamespace = "";

        private ChannelFactory<T> factory;
        private T methods;

        public ServiceClient(EndpointAddress address, string token)
        {
            // Only the scheme decides: an https address gets the HTTPS transport element, and
            // every other scheme gets plain HTTP.
            var transport = address.Uri.Scheme == Uri.UriSchemeHttps ? new HttpsTransportBindingElement() : new HttpTransportBindingElement();
            factory = new ChannelFactory<T>(new CustomBinding(new BinaryMessageEncodingBindingElement(), transport), address);
            // The behavior is added here, before the first CreateChannel opens the factory,
            // because the factory applies its endpoint behaviors when it opens.
            if (token != null)
                factory.Endpoint.Behaviors.Add(new TokenBehavior(token));
        }

        public ServiceClient(EndpointAddress address) : this(address, null)
        {
        }

        public ServiceClient(string address) : this(new EndpointAddress(address))
        {
        }

        public T Methods
        {
            get
            {
                // The channel is created once, and every later read returns that same object.
                if (methods == null)
                    methods = factory.CreateChannel();
                return methods;
            }
        }

        /// <summary>
        /// Closes the channel and the factory; a faulted one is aborted instead.
        /// </summary>
        public void Dispose()
        {
            // The cast yields null when Methods was never read, and then only the factory is
            // closed.
            var channel = methods as ICommunicationObject;
            if (channel != null)
                Close(channel);
            Close(factory);
        }

        private static void Close(ICommunicationObject o)
        {
            try
            {
                // Close throws on a faulted object, so a faulted one is aborted instead.
                if (o.State == CommunicationState.Faulted)
                    o.Abort();
                else
                    o.Close();
            }
            catch
            {
                // When Close fails, for example on a timeout, Abort releases the object without
                // waiting, and Dispose does not throw for that failure.
                o.Abort();
            }
        }

        private class TokenBehavior : IEndpointBehavior, IClientMessageInspector
        {
            private readonly string token;

            public TokenBehavior(string token)
            {
                this.token = token;
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                request.Headers.Add(MessageHeader.CreateHeader(TokenHeaderName, TokenHeaderNamespace, token));
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState) { }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // Registering this instance as inspector is what makes BeforeSendRequest run for
                // every request sent on channels from this factory.
                clientRuntime.MessageInspectors.Add(this);
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
            public void Validate(ServiceEndpoint endpoint) { }
        }
    }
}
