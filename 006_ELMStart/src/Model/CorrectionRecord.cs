using System;

namespace ELMStart.Model
{
    /// <summary>
    /// One side (old or new) of a tax-at-source correction of an earlier month.
    /// </summary>
    public class CorrectionRecord
    {
        public DateTime Month { get; set; }
        public string Canton { get; set; }
        public decimal TaxableEarnings { get; set; }
        public decimal AscertainedEarning { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TaxCommission { get; set; }
        /// <summary>Numeric code: 0 or 4 regular tax code, 1 to 3 a predefined category.</summary>
        public string PredefinedCategory { get; set; }
        public string TaxCode { get; set; }
        /// <summary>Payroll entry code, see Tools.MapEntryReason.</summary>
        public int EntryReason { get; set; }
        /// <summary>Mutation reasons as flags, see Tools.IsMutationReasonSet.</summary>
        public int MutationReasons { get; set; }
        /// <summary>Payroll withdrawal code, see Tools.MapWithdrawalReason.</summary>
        public int WithdrawlReason { get; set; }
    }

    /// <summary>
    /// Old and new record of one correction. ConfirmOnly corrections are reported as differences.
    /// </summary>
    public class CorrectionRecordGroup
    {
        public CorrectionRecord Old { get; set; }
        public CorrectionRecord New { get; set; }
        public bool ConfirmOnly { get; set; }
        public DateTime ReasonsValidOf { get; set; }
    }

    /// <summary>
    /// A period with one tax code or predefined category.
    /// </summary>
    public class TaxCodePeriodItem
    {
        public cytarel.elm.data.TimePeriodType Period { get; set; }
        public string PredefinedCategory { get; set; }
        public string TaxCode { get; set; }
    }
}
