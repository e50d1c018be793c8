using System.Collections.Generic;
using Cytarel.Core.Qr.Models.V1.Enums;

namespace Cytarel.Core.Qr.Models.V1.Model.Interfaces
{
    /// <summary>
    /// Payment data for one bill, with layout settings carried alongside in Format.
    /// </summary>
    public interface IBill
    {
        /// <summary>
        ///     account / payable to (IBAN)
        /// </summary>
        string Account { get; set; }

        /// <summary>
        ///     amount
        /// </summary>
        decimal Amount { get; set; }

        /// <summary>
        ///     unstructured message, gets encoded in EPC part, less characters, no line breaks allowed.
        /// </summary>
        string BillInformation { get; set; }

        /// <summary>
        ///     Pay to (Address)
        /// </summary>
        Creditor Creditor { get; set; }

        /// <summary>
        ///     currency
        /// </summary>
        string Currency { get; set; }

        /// <summary>
        ///     ultimate debtor (address)
        /// </summary>
        Debtor Debtor { get; set; }

        /// <summary>
        ///     format properties for layout
        /// </summary>
        Format Format { get; set; }

        /// <summary>
        ///     SCOR ISO Creditor Reference vom type RF-, QRR Reference or Non
        /// </summary>
        string Reference { get; set; }

        /// <summary>
        ///     unstructured message
        /// </summary>
        string UnstructuredMessage { get; set; }

        /// <summary>
        ///     version
        /// </summary>
        string Version { get; set; }

        /// <summary>
        ///     returns the ref type based on the structure of the rerference string
        /// </summary>
        ReferenceType ReferenceType { get; }

        /// <summary>
        /// Extra payment schemes beyond the standard one; the list may be empty.
        /// </summary>
        List<AlternativeScheme> AlternativeSchemes { get; set; }
    }
}
