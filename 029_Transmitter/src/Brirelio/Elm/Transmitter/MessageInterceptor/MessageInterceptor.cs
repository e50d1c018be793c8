/*
 * Delegate signatures for a Begin/End asynchronous call pair that takes a timeout.
 */
namespace Brirelio.Elm.Transmitter.MessageInterceptor
{
    using System;

    internal delegate IAsyncResult ChainedBeginHandler(TimeSpan timeout, AsyncCallback asyncCallback, object state);
    /// <summary>
    /// Takes the IAsyncResult returned by a ChainedBeginHandler to complete that call.
    /// </summary>
    internal delegate void ChainedEndHandler(IAsyncResult result);
}
