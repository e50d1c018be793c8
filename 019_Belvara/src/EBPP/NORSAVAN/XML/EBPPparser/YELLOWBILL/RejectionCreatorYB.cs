/*
 * Rejection writer for YellowBill documents whose only method throws an Exception on every call.
 */
using Sesam.Components;
using System;

namespace Belvara.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL
{
    public class RejectionCreatorYB : IEBPPXmlRejectionXML
    {
        public string createXmlRejectionFile(string rejectionText, IEBPPDocu docu)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
