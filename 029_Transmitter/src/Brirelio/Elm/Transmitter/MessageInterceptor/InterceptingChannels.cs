/*
 * Wraps WCF channels so that each message sent or received passes through a
 * ChannelMessageInterceptor, which may replace it. InterceptingChannelBase holds the inner channel
 * and the interceptor, forwards open, close, abort and property queries to the inner channel, and
 * gives the subclasses OnSend and OnReceive. The input channel intercepts each message it hands
 * out. The request channel intercepts the outgoing request before the inner channel sees it, and
 * the reply after it returns. In the asynchronous pairs, the send side runs in Begin and the
 * receive side in End, once the message exists.
 */
namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Base of the intercepting channels: holds the inner channel and passes open/close to it.
    /// </summary>
    public abstract class InterceptingChannelBase<TChannel> : ChannelBase where TChannel : class, IChannel
    {
        private readonly ChannelMessageInterceptor interceptor;
        private readonly TChannel innerChannel;

        protected InterceptingChannelBase(ChannelManagerBase manager, ChannelMessageInterceptor interceptor, TChannel innerChannel)
            : base(manager)
        {
            this.interceptor = interceptor;
            this.innerChannel = innerChannel;
        }

        /// <summary>
        /// Subclasses reach the inner channel only through this property to forward the calls of
        /// their own channel shape.
        /// </summary>
        protected TChannel InnerChannel
        {
            get { return innerChannel; }
        }

        public override T GetProperty<T>()
        {
            // The inner channel's property wins; the base answers only when the inner channel
            // returns null.
            return innerChannel.GetProperty<T>() ?? base.GetProperty<T>();
        }

        protected void OnSend(ref Message message)
        {
            // There is no null check here: the interceptor gets whatever message the caller
            // passes, and whatever it leaves in message is what the caller sends.
            interceptor.OnSend(ref message);
        }

        protected void OnReceive(ref Message message)
        {
            // A null message means nothing arrived, for example when TryReceive times out, so the
            // interceptor is not called.
            if (message != null)
            {
                interceptor.OnReceive(ref message);
            }
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            innerChannel.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The delegate is bound to the inner channel's BeginOpen, so this starts opening the
            // inner channel with the caller's callback and state; OnEndOpen completes it the same
            // way.
            ChainedBeginHandler begin = innerChannel.BeginOpen;
            return begin(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            ChainedEndHandler end = innerChannel.EndOpen;
            end(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            innerChannel.Close(timeout);
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return innerChannel.BeginClose(timeout, callback, state);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            innerChannel.EndClose(result);
        }

        protected override void OnAbort()
        {
            innerChannel.Abort();
        }
    }

    /// <summary>
    /// Receiving side: every message taken from the inner channel goes through OnReceive.
    /// </summary>
    public class InterceptingInputChannel<TChannel> : InterceptingChannelBase<TChannel>, IInputChannel
        where TChannel : class, IInputChannel
    {
        public InterceptingInputChannel(ChannelManagerBase manager, ChannelMessageInterceptor interceptor, TChannel innerChannel)
            : base(manager, interceptor, innerChannel)
        {
        }

        public EndpointAddress LocalAddress
        {
            get { return InnerChannel.LocalAddress; }
        }

        public Message Receive()
        {
            // DefaultReceiveTimeout comes from the channel manager passed to the constructor.
            return Receive(DefaultReceiveTimeout);
        }

        public Message Receive(TimeSpan timeout)
        {
            Message message = InnerChannel.Receive(timeout);
            OnReceive(ref message);
            return message;
        }

        public IAsyncResult BeginReceive(AsyncCallback callback, object state)
        {
            return BeginReceive(DefaultReceiveTimeout, callback, state);
        }

        public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            // Nothing is intercepted here, because the message exists only in EndReceive, which
            // runs OnReceive.
            return InnerChannel.BeginReceive(timeout, callback, state);
        }

        public Message EndReceive(IAsyncResult result)
        {
            Message message = InnerChannel.EndReceive(result);
            OnReceive(ref message);
            return message;
        }

        public bool TryReceive(TimeSpan timeout, out Message message)
        {
            // When the wait times out, message is null and OnReceive leaves it alone; the bool
            // from the inner channel is returned unchanged.
            bool received = InnerChannel.TryReceive(timeout, out message);
            OnReceive(ref message);
            return received;
        }

        public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginTryReceive(timeout, callback, state);
        }

        public bool EndTryReceive(IAsyncResult result, out Message message)
        {
            bool received = InnerChannel.EndTryReceive(result, out message);
            OnReceive(ref message);
            return received;
        }

        public bool WaitForMessage(TimeSpan timeout)
        {
            // Waiting does not take a message off the channel, so there is nothing to intercept.
            return InnerChannel.WaitForMessage(timeout);
        }

        public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return InnerChannel.BeginWaitForMessage(timeout, callback, state);
        }

        public bool EndWaitForMessage(IAsyncResult result)
        {
            return InnerChannel.EndWaitForMessage(result);
        }
    }

    /// <summary>
    /// Request/reply (HTTP): the request goes through OnSend, the reply through OnReceive.
    /// </summary>
    internal class InterceptingRequestChannel : InterceptingChannelBase<IRequestChannel>, IRequestChannel
    {
        public InterceptingRequestChannel(ChannelManagerBase manager, ChannelMessageInterceptor interceptor, IRequestChannel innerChannel)
            : base(manager, interceptor, innerChannel)
        {
        }

        public EndpointAddress RemoteAddress
        {
            get { return InnerChannel.RemoteAddress; }
        }

        public Uri Via
        {
            get { return InnerChannel.Via; }
        }

        public Message Request(Message message)
        {
            // DefaultSendTimeout, from the channel manager, covers both sending the request and
            // waiting for the reply.
            return Request(message, DefaultSendTimeout);
        }

        public Message Request(Message message, TimeSpan timeout)
        {
            // The interceptor may swap the request; the replaced message, not the caller's, goes
            // to the inner channel.
            OnSend(ref message);
            Message reply = InnerChannel.Request(message, timeout);
            OnReceive(ref reply);
            return reply;
        }

        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state)
        {
            return BeginRequest(message, DefaultSendTimeout, callback, state);
        }

        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state)
        {
            // The request is intercepted now, before the call starts; the reply is intercepted
            // later, in EndRequest.
            OnSend(ref message);
            return InnerChannel.BeginRequest(message, timeout, callback, state);
        }

        public Message EndRequest(IAsyncResult result)
        {
            Message reply = InnerChannel.EndRequest(result);
            OnReceive(ref reply);
            return reply;
        }
    }
}
