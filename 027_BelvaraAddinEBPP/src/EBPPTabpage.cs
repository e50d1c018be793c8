/*
 * Declares a callback signature for a handled message, and the contract a tab page meets to add,
 * remove and expose selected messages.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Belvara.DAL;
using Belvara.EBPP.NORSAVAN;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// The message arrives typed as object, so handlers must cast it to the type they expect.
    /// </summary>
    public delegate void MessageHandledDelegate(object sender, object msg);

    interface IEBPPTabPage
    {
        void RemoveMessage(IEBPPMessage msg);
        void AddMessage(IEBPPMessage msg);
        IEBPPMessage SelectedMessage { get; }
        List<IEBPPMessage> SelectedMessages { get; }
    }
}
