using System;
using cytarel.elm.data;

namespace ELMStart.DataProcessing.Totals.Base
{
    /// <summary>
    /// Tax-at-source amounts of one month (Month) or of a period (Period).
    /// </summary>
    public class QstSalaryTotals
    {
        public DateTime Month { get; set; }
        public TimePeriodType Period { get; set; } = new TimePeriodType();
        public decimal TaxableEarnings { get; set; }
        public decimal TaxAtSource { get; set; }
        public decimal Commission { get; set; }
    }
}
