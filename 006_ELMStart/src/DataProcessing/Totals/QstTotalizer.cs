/*
 * Accumulates tax-at-source amounts per canton in three separate tables: one for the current
 * month, one for the year and one for the corrections. It also counts tax-at-source salaries. The
 * three public Add methods differ only in the table they pass to the shared Add.
 */
using System.Collections.Generic;
using ELMStart.DataProcessing.Totals.Base;
using ELMStart.Model;

namespace ELMStart.DataProcessing.Totals
{
    /// <summary>
    /// Sums the tax-at-source amounts per canton (by abbreviation) for the totals of the declaration.
    /// </summary>
    public class QstTotalizer : IQstTotalizer
    {
        /// <summary>
        /// IncrementTaxAtSourceSalaryCounter is the only writer, because the setter is private.
        /// </summary>
        public int TaxAtSourceSalaryCounter { get; private set; }
        public Dictionary<string, QstSalaryTotals> CurrentMonth { get; } = new Dictionary<string, QstSalaryTotals>();
        public Dictionary<string, QstSalaryTotals> Year { get; } = new Dictionary<string, QstSalaryTotals>();
        public Dictionary<string, QstSalaryTotals> Corrections { get; } = new Dictionary<string, QstSalaryTotals>();

        public void IncrementTaxAtSourceSalaryCounter()
        {
            TaxAtSourceSalaryCounter++;
        }

        public void AddTotalsCurrentMonth(QstSalaryTotals totals, CantonData canton)
        {
            Add(CurrentMonth, totals, canton);
        }

        public void AddTotalsYear(QstSalaryTotals totals, CantonData canton)
        {
            Add(Year, totals, canton);
        }

        public void AddCorrections(QstSalaryTotals totals, CantonData canton)
        {
            Add(Corrections, totals, canton);
        }

        private static void Add(Dictionary<string, QstSalaryTotals> sums, QstSalaryTotals totals, CantonData canton)
        {
            // The key is CantonShort compared with the default case-sensitive string comparison,
            // so "ZH" and "zh" make two entries.
            if (!sums.TryGetValue(canton.CantonShort, out QstSalaryTotals sum))
            {
                // Month and Period come from the first totals added for a canton, and later totals
                // only add their amounts. Example: TaxAtSource 100 and then 50 for ZH leaves 150
                // in the ZH entry.
                sum = new QstSalaryTotals { Month = totals.Month, Period = totals.Period };
                sums.Add(canton.CantonShort, sum);
            }
            sum.TaxableEarnings += totals.TaxableEarnings;
            sum.TaxAtSource += totals.TaxAtSource;
            sum.Commission += totals.Commission;
        }
    }
}
