/*
 * Converts a pair of local-currency (LW) and foreign-currency (FW) amounts for booking into a
 * target account. The constructor stores a currency id and a default rate, and SetCurIdFW sets the
 * per-account currency ids and rate. Each CalcValues call overwrites the results that AmountLW and
 * AmountFW return, so callers must read both before the next call.
 */
using System;
using Interop.FibuSDK;

namespace Belvara.Addin.Konsoli
{
    public class CurrencyCalc
    {
        string srcCurIdLW;
        string srcCurIdFW;
        string dstCurIdFW;

        decimal dstLW;
        decimal dstFW;

        decimal Rate;
        decimal RateKto;

        public CurrencyCalc(string curid, float rate)
        {
            Rate = (decimal)rate;
            srcCurIdLW = curid;
        }

        public void SetCurIdFW(string srcCurId, string dstCurId, float rateKto)
        {
            srcCurIdFW = srcCurId;
            dstCurIdFW = dstCurId;
            RateKto = (decimal)rateKto;
        }

        public void CalcValues(decimal valLW, decimal valFW)
        {
            // The account rate takes precedence over the default rate, and with neither set LW
            // passes through unchanged. Example: 100.555 at rate 1.1 gives 110.6105, which rounds
            // to 110.61.
            if (RateKto != decimal.Zero)
            {
                dstLW = valLW * RateKto;
                dstLW = Math.Round(dstLW, 2);
            }
            else
            {   // LW, Faktor
                if (Rate != decimal.Zero)
                {
                    dstLW = valLW * Rate;
                    dstLW = Math.Round(dstLW, 2);
                }
                else
                {
                    dstLW = valLW;
                }
            }

            // FW; Konto fest auf bestimmte Fremdwährung
            if (dstCurIdFW != "" && srcCurIdFW == dstCurIdFW)
            {
                dstFW = valFW;
            }
            else
                if (dstCurIdFW != "" && srcCurIdLW == dstCurIdFW)
                {
                    // When the target account's currency is the constructor's currency, the
                    // unconverted LW input becomes the FW amount.
                    dstFW = valLW;
                }
                else
                {
                    dstFW = decimal.Zero;
                }
        }

        public decimal AmountLW
        {
            get { return dstLW; }
        }
        public decimal AmountFW
        {
            get { return dstFW; }
        }
    }

}
