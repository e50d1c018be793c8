using ELMStart.Model;

namespace ELMStart.DataProcessing.Totals.Base
{
    /// <summary>
    /// Collects the tax-at-source amounts per canton while the tags are built.
    /// </summary>
    public interface IQstTotalizer
    {
        void IncrementTaxAtSourceSalaryCounter();
        void AddTotalsCurrentMonth(QstSalaryTotals totals, CantonData canton);
        void AddTotalsYear(QstSalaryTotals totals, CantonData canton);
        void AddCorrections(QstSalaryTotals totals, CantonData canton);
    }
}
