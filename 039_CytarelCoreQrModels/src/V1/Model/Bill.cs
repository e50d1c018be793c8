/*
 * Holds the data of one QR bill: account, amount, currency, parties, reference, messages, format
 * and alternative schemes. It derives the reference type from the reference text alone.
 */
using System.Collections.Generic;
using System.Linq;
using Cytarel.Core.Qr.Models.V1.Enums;
using Cytarel.Core.Qr.Models.V1.Model.Interfaces;
using Cytarel.Core.Qr.Models.V1.Model.SwicoBaseTypes;

namespace Cytarel.Core.Qr.Models.V1.Model
{
    public class Bill : IBill
    {
        public string Account { get; set; }

        public decimal Amount { get; set; }

        public string BillInformation { get; set; }

        /// <summary>
        ///     the Swico fields read from BillInformation by SetBillInformation
        /// </summary>
        public BillInformationSwico BillInformationSwico { get; set; } = new BillInformationSwico();

        public Creditor Creditor { get; set; }

        public string Currency { get; set; }

        public Debtor Debtor { get; set; }

        /// <summary>
        /// Format, BillInformationSwico and AlternativeSchemes start non-null, so callers can set
        /// their members directly, while Creditor and Debtor start null.
        /// </summary>
        public Format Format { get; set; } = new Format();

        public string Reference { get; set; }

        public string UnstructuredMessage { get; set; }

        public string Version { get; set; }

        /// <summary>
        ///     QRR: 27 digits; SCOR: starts with RF; no reference: NON
        /// </summary>
        public ReferenceType ReferenceType
        {
            get
            {
                if (string.IsNullOrEmpty(Reference))
                {
                    return ReferenceType.NON;
                }
                // Any text starting with RF counts as SCOR; its length and characters are not
                // checked.
                if (Reference.StartsWith("RF"))
                {
                    return ReferenceType.SCOR;
                }
                // Any other text that is not exactly 27 digits falls back to NON, for example 26
                // digits or digits with a space. char.IsDigit also accepts non-Latin Unicode
                // decimal digits.
                return Reference.Length == 27 && Reference.All(char.IsDigit) ? ReferenceType.QRR : ReferenceType.NON;
            }
        }

        public List<AlternativeScheme> AlternativeSchemes { get; set; } = new List<AlternativeScheme>();
    }
}
