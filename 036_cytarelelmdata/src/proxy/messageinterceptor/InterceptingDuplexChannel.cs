/*
 * Wraps a duplex channel so that each outgoing message passes through the base class's OnSend hook
 * before the inner channel sends it. Receiving is left to the InterceptingInputChannel base, and
 * RemoteAddress and Via come straight from the inner channel.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Brirelio.Elm.Transmitter.MessageInterceptor;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    internal class InterceptingDuplexChannel : InterceptingInputChannel<IDuplexChannel>, IDuplexChannel
    {
        public InterceptingDuplexChannel(
            ChannelManagerBase manager,
            ChannelMessageInterceptor interceptor,
            IDuplexChannel innerChannel)
            : base(manager, interceptor, innerChannel) { }

        public EndpointAddress RemoteAddress => InnerChannel.RemoteAddress;

        public Uri Via => InnerChannel.Via;

        public void Send(Message message)
        {
            Send(message, DefaultSendTimeout);
        }

        public void Send(Message message, TimeSpan timeout)
        {
            // OnSend takes the message by reference, so the inner channel sends whatever instance
            // it leaves there.
            OnSend(ref message);
            InnerChannel.Send(message, timeout);
        }

        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state)
        {
            return BeginSend(message, DefaultSendTimeout, callback, state);
        }

        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            OnSend(ref message);
            return InnerChannel.BeginSend(message, timeout, callback, state);
        }

        /// <summary>
        /// Interception already happened in BeginSend, so completion passes straight to the inner
        /// channel.
        /// </summary>
        public void EndSend(IAsyncResult result)
        {
            InnerChannel.EndSend(result);
        }
    }
}
