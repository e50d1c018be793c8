/*
 * Adds session support to the intercepting duplex channel by exposing the inner channel's session;
 * sending keeps the base behaviour.
 */
using System.ServiceModel.Channels;
using Brirelio.Elm.Transmitter.MessageInterceptor;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    internal class InterceptingDuplexSessionChannel : InterceptingDuplexChannel, IDuplexSessionChannel
    {
        /// <summary>
        /// Typed as IDuplexSessionChannel so Session can be read without a cast.
        /// </summary>
        private readonly IDuplexSessionChannel _innerSessionChannel;

        public InterceptingDuplexSessionChannel(
              ChannelManagerBase manager,
              ChannelMessageInterceptor interceptor,
              IDuplexSessionChannel innerChannel)
            : base(manager, interceptor, innerChannel)
        {
            _innerSessionChannel = innerChannel;
        }

        public IDuplexSession Session => _innerSessionChannel.Session;
    }
}
