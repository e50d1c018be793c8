/*
 * Wraps a standing order as an IMatching entry, taking its order number, amount and text once at
 * construction and returning them unchanged. ESR is always an empty string and Typ always
 * DAUERAUFTRAG.
 */
using Interop.FibuSDK;

namespace Belvara.EBPP.NORSAVAN
{
    class DAMatching: IMatching
    {
        OMandant currentMan;

        string daKey;
        decimal amount;
        string text;

        public DAMatching(Dauerauftrag data, OMandant man)
        {
            currentMan = man;

            daKey = data.AuftragsNr;
            amount = data.Betrag;
            text = data.Text;
        }

        #region IMatching Member

        public string Nummer
        {
            get { return daKey; }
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
            get { return "" ; }
        }

        public EBPP_MatchingType Typ
        {
            get { return EBPP_MatchingType.DAUERAUFTRAG;}
        }

        #endregion
    }
}
