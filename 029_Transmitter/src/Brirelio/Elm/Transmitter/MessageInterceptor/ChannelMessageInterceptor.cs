namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    using System.ServiceModel.Channels;

    /// <summary>
    /// Sees every message that passes an InterceptingBindingElement; may replace it through ref.
    /// </summary>
    public abstract class ChannelMessageInterceptor
    {
        public virtual void OnSend(ref Message message)
        {
        }

        public virtual void OnReceive(ref Message message)
        {
        }

        public abstract ChannelMessageInterceptor Clone();
    }
}
