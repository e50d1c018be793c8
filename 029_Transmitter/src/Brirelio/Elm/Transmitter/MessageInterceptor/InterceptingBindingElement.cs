/*
 * Puts a ChannelMessageInterceptor into a WCF channel stack, for request and duplex channel
 * shapes. The binding element first checks two things: the channel type must be one it can wrap,
 * and the elements below must be able to build it. It then builds an InterceptingChannelFactory
 * that holds its own clone of the interceptor. That factory builds the inner factory from the rest
 * of the context and wraps every channel it creates, so all channels of one factory share one
 * interceptor instance. Opening, closing and aborting the factory are passed down to the inner
 * factory.
 */
namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// Binding element that puts a ChannelMessageInterceptor between the element above and the one below.
    /// </summary>
    public class InterceptingBindingElement : BindingElement
    {
        /// <summary>
        /// Acts as a prototype: factories built by this element get clones of it, not this
        /// instance, so any state an interceptor keeps stays per factory.
        /// </summary>
        private readonly ChannelMessageInterceptor interceptor;

        public InterceptingBindingElement(ChannelMessageInterceptor interceptor)
        {
            this.interceptor = interceptor;
        }

        public ChannelMessageInterceptor Interceptor
        {
            get { return interceptor; }
        }

        /// <summary>
        /// The interceptor is cloned too, so a cloned binding element does not share interceptor
        /// state with this one.
        /// </summary>
        public override BindingElement Clone()
        {
            return new InterceptingBindingElement(interceptor.Clone());
        }

        public override T GetProperty<T>(BindingContext context)
        {
            // Properties are answered by the elements below, unchanged.
            return context.GetInnerProperty<T>();
        }

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            // Both tests are needed: the shape must be one that OnCreateChannel can wrap, and the
            // lower elements must be able to build it.
            return IsSupported(typeof(TChannel)) && context.CanBuildInnerChannelFactory<TChannel>();
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (!CanBuildChannelFactory<TChannel>(context))
            {
                throw new InvalidOperationException("Unsupported channel type: " + typeof(TChannel).Name);
            }
            return new InterceptingChannelFactory<TChannel>(interceptor.Clone(), context);
        }

        private static bool IsSupported(Type channelType)
        {
            return channelType == typeof(IRequestChannel)
                || channelType == typeof(IDuplexChannel)
                || channelType == typeof(IDuplexSessionChannel);
        }
    }

    /// <summary>
    /// Creates the inner channels and wraps each in the intercepting channel of its shape.
    /// </summary>
    internal class InterceptingChannelFactory<TChannel> : ChannelFactoryBase<TChannel>
    {
        private readonly ChannelMessageInterceptor interceptor;
        private readonly IChannelFactory<TChannel> innerFactory;

        public InterceptingChannelFactory(ChannelMessageInterceptor interceptor, BindingContext context)
            : base(context.Binding)
        {
            this.interceptor = interceptor;
            this.innerFactory = context.BuildInnerChannelFactory<TChannel>();
        }

        public override T GetProperty<T>()
        {
            // The inner factory's property wins; the base is asked only when the inner factory
            // returns null.
            return innerFactory.GetProperty<T>() ?? base.GetProperty<T>();
        }

        protected override TChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            object inner = innerFactory.CreateChannel(address, via);
            // IRequestChannel and IDuplexSessionChannel are matched exactly. Any other type falls
            // through to the duplex wrapper, and only IDuplexChannel reaches it, because
            // BuildChannelFactory rejects every other shape.
            if (typeof(TChannel) == typeof(IRequestChannel))
            {
                return (TChannel)(object)new InterceptingRequestChannel(this, interceptor, (IRequestChannel)inner);
            }
            if (typeof(TChannel) == typeof(IDuplexSessionChannel))
            {
                return (TChannel)(object)new cytarel.elm.data.proxy.messageinterceptor.InterceptingDuplexSessionChannel(this, interceptor, (IDuplexSessionChannel)inner);
            }
            return (TChannel)(object)new cytarel.elm.data.proxy.messageinterceptor.InterceptingDuplexChannel(this, interceptor, (IDuplexChannel)inner);
        }

        protected override void OnOpen(TimeSpan timeout)
        {
            innerFactory.Open(timeout);
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return innerFactory.BeginOpen(timeout, callback, state);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            innerFactory.EndOpen(result);
        }

        protected override void OnClose(TimeSpan timeout)
        {
            // The base closes the channels this factory created, and only then is the inner
            // factory closed.
            base.OnClose(timeout);
            innerFactory.Close(timeout);
        }

        protected override void OnAbort()
        {
            base.OnAbort();
            innerFactory.Abort();
        }
    }
}
