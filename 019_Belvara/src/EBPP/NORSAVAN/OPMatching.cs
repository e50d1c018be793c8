/*
 * Wraps an open item as an IMatching entry, taking its item number, invoice amount from
 * BetragFaktura, text and Referenz once at construction. Referenz is exposed as ESR and Typ is
 * always OP. MatchOP in AbstractMessage reads the open item back through Nummer.
 */
using Interop.FibuSDK;

namespace Belvara.EBPP.NORSAVAN
{
    class OPMatching: IMatching
    {
        OMandant currentMan;

        string opKey;
        decimal amount;
        string text;
        string esr;

        public OPMatching(OpSet data, OMandant man)
        {
            currentMan = man;

            opKey = data.OpNr;
            amount = data.BetragFaktura;
            text = data.Text;
            esr = data.Referenz;
        }

        #region IMatching Member

        public string Nummer
        {
            get { return opKey; }
        }

        public decimal Betrag
        {
            get { return amount; }
        }

        public string Text
        {
            get { return text; }
        }

        public string ESR
        {
            get { return esr; }
        }

        public EBPP_MatchingType Typ
        {
            get { return EBPP_MatchingType.OP; }
        }

        #endregion
    }
}
