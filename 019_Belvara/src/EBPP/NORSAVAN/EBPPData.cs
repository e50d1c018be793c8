/*
 * Lists the known message formats and describes one incoming message for
 * EBPPFormatProvider.ProvideFormat: the format, the container parameter handed to unpacking, and
 * the DebiMandant and KrediMandant. Format is typed as Enum, so ProvideFormat's cast works only
 * when an EBPP_Format is stored. Reset, also run by the constructor, sets the format to
 * FORMAT_UNKNOWN and DebiMandant to null.
 */
using System;
using Interop.FibuSDK;

namespace Belvara.EBPP.NORSAVAN
{
    public enum EBPP_Format
    {
        FORMAT_UNKNOWN = 0,
        FORMAT_PAYNET = 1,
        FORMAT_YELLOWBILL = 2,
        FORMAT_CSRTEAM = 3,
        FORMAT_TWINT_CRE_HEADER = 4
    }

    public class EBPPDataDescription
    {
        Enum m_format;
        object containerParam;
        OMandant debiMan;
        OMandant krediMan;

        public EBPPDataDescription()
        {
            Reset();
        }

        public void Reset()
        {
            m_format = EBPP_Format.FORMAT_UNKNOWN;
            debiMan = null;
        }

        public Enum Format
        {
            get { return m_format; }
            set { m_format = value; }
        }

        public OMandant DebiMandant
        {
            get { return debiMan; }
            set { debiMan = value; }
        }

        public OMandant KrediMandant
        {
            get { return krediMan; }
            set { krediMan = value; }
        }

        public object ContainerParameter
        {
            get { return containerParam; }
            set { containerParam = value; }
        }
    }
}
