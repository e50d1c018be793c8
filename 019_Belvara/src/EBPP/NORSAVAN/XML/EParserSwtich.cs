/*
 * Factory that maps an EBPP type number to its XML parser. Type 1 gives a PayNet parser and type 2
 * a YellowBill parser; any other value throws.
 */
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET;
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL;
using Sesam.Components;
using System;

namespace Belvara.EBPP.NORSAVAN.XML
{
    public class EParserSwtich : IEBPPXmlWorkerSwitch
    {
        private int m_iType;

        public EParserSwtich()
        {
        }

        public IEBPPXmlWorker createParser(int iType)
        {
            switch (iType)
            {
                case 1:
                    // The number is stored before returning, so WorkerType reports the last
                    // successful request, and 0 before any call.
                    m_iType = 1;
                    return new PayNetParser();
                case 2:
                    m_iType = 2;
                    return new Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL.YellowBillParser();
                default:
                    throw new Exception("The EBPP-Type is not implemented.");
            }
        }
        public int WorkerType { get { return m_iType; } }
    }
}
