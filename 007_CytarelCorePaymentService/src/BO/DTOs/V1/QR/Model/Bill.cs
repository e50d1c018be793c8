/*
 * Carries the data of one QR bill: account, creditor and debtor, amount and currency, reference,
 * messages, alternative schemes and format.
 */
using System.Collections.Generic;

namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Model
{
    public class Bill
    {
        public string Version { get; set; }
        public string Account { get; set; }
        public Creditor Creditor { get; set; }
        /// <summary>
        /// Nullable, so a bill may carry no amount.
        /// </summary>
        public decimal? Amount { get; set; }
        public string Currency { get; set; }
        public Debtor Debtor { get; set; }
        public string Reference { get; set; }
        public string UnstructuredMessage { get; set; }
        public string BillInformation { get; set; }
        public List<AlternativeScheme> AlternativeSchemes { get; set; }
        public Format Format { get; set; }
    }
}
