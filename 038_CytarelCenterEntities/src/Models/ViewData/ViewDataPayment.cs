/*
 * A plain data holder for one payment row, with creditor address lines, amount, currency, invoice
 * details and thumbnail bytes; it has no logic.
 */
using Cytarel.Center.Entities.Enums;
using System;

namespace Cytarel.Center.Entities.Models.ViewData
{
    /// <summary>
    /// One payment row shown for a pooled payment document.
    /// </summary>
    public class ViewDataPayment
    {
        public ProcessState ProcessState { get; set; }
        public DataSubTypes ServiceSubType { get; set; }
        public DateTime ScannedTime { get; set; }
        public string CreditorName { get; set; }
        public string CreditorAddress1 { get; set; }
        public string CreditorAddress2 { get; set; }
        public string CreditorStreet { get; set; }
        public string CreditorPostalCodePlace { get; set; }
        public decimal Amount { get; set; }
        public string Currency { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Nullable so a missing invoice date can be told apart, unlike ScannedTime, which always
        /// holds a value.
        /// </summary>
        public DateTime? InvoiceDate { get; set; }
        public byte[] Thumbnail { get; set; }
        public string ESRCodierZeile { get; set; }
    }
}
