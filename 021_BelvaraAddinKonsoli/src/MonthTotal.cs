/*
 * Collects debit (Soll) and credit (Haben) sums in local and foreign currency for one month or for
 * a whole period. Konsolidator fills it from bookings or an account's carry-forward, converts it
 * in place with CalcDestValues before booking, and merges converted totals with Add(MonthTotal).
 */
using Interop.FibuSDK;

namespace Belvara.Addin.Konsoli
{
    // Monatswerte, zwischengespeichert

    public class MonthTotal
    {
        public int MonYear;
        public decimal amountSoll;
        public decimal amountSollFW;
        public decimal amountHaben;
        public decimal amountHabenFW;

        /// <summary>
        /// The month is encoded as year*1000+month. 0 means no specific month.
        /// </summary>
        public MonthTotal(int month)
        {
            MonYear = month;
        }

        public decimal Saldo
        {
            get { return amountSoll - amountHaben; }
        }

        public decimal SaldoFW
        {
            get { return amountSollFW - amountHabenFW; }
        }

        public void Add(OBuchung bk)
        {
            if (bk.IstHaben)
            {
                amountHaben += bk.Betrag;
                amountHabenFW += bk.BetragFW;
            }
            else
            {
                amountSoll += bk.Betrag;
                amountSollFW += bk.BetragFW;
            }
        }

        /// <summary>
        /// Adds the account's carry-forward amounts to the side given by IstHaben.
        /// </summary>
        public void Add(OKonto kto)
        {
            if (kto.IstHaben)
            {
                amountHaben += kto.Vortrag;
                amountHabenFW += kto.VortragFW;
            }
            else
            {
                amountSoll += kto.Vortrag;
                amountSollFW += kto.VortragFW;
            }
        }

        public void Add(MonthTotal tot)
        {
            amountHaben += tot.amountHaben;
            amountHabenFW += tot.amountHabenFW;
            amountSoll += tot.amountSoll;
            amountSollFW += tot.amountSollFW;
        }

        /// <summary>
        /// Converts Soll and Haben separately, because each CalcValues call overwrites the
        /// converter's results. The sums are overwritten, so Saldo afterwards is in target values.
        /// </summary>
        public void CalcDestValues(CurrencyCalc curCalc)
        {
            curCalc.CalcValues(amountSoll, amountSollFW);
            amountSoll = curCalc.AmountLW;
            amountSollFW = curCalc.AmountFW;

            curCalc.CalcValues(amountHaben, amountHabenFW);
            amountHaben = curCalc.AmountLW;
            amountHabenFW = curCalc.AmountFW;
        }
    }
}
