using Sesam.Components;

namespace Belvara.EBPP.NORSAVAN.XML.EBPPparser
{
    /// <summary>
    /// Returns the rejection writer for an EBPP type number. Type 1 creates a new PayNet creator;
    /// any other value returns what the field already holds, which is null until type 1 has been
    /// requested.
    /// </summary>
    public class RejectionCreatorSwitch:IEBPPXmlRejectionCreatorSwitch
    {
        private int m_iType = -1;
        private IEBPPXmlRejectionXML rejectionObj;

        public IEBPPXmlRejectionXML createRejectionCreator(int iType)
        {
            switch (iType)
            {
                case 1:
                    rejectionObj = new PAYNET.RejectionCreatorPayNet();
                    break;
                case 2:
                    break;
            }
            return rejectionObj;

        }
        public int WorkerType { get { return m_iType; } }
    }
}
