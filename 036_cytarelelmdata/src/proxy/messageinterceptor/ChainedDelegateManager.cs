/*
 * Delegate types for a Begin/End asynchronous pair: begin takes a timeout, callback and state.
 */
using System;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    delegate IAsyncResult ChainedBeginHandler(TimeSpan timeout, AsyncCallback asyncCallback, object state);
    delegate void ChainedEndHandler(IAsyncResult result);
}
