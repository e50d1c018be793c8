// Stand-in for Codecrete.SwissQRBill.Generator's Bill (the QR bill generator library is not served):
// the bill data that 007's MappingConfig maps to and from its own QR bill classes.
using System.Collections.Generic;

namespace Codecrete.SwissQRBill.Generator
{
    public class Bill
    {
        public string Version { get; set; }
        public string Account { get; set; }
        public Address Creditor { get; set; }
        public decimal? Amount { get; set; }
        public string Currency { get; set; }
        public Address Debtor { get; set; }
        public string Reference { get; set; }
        public string UnstructuredMessage { get; set; }
        public string BillInformation { get; set; }
        public List<AlternativeScheme> AlternativeSchemes { get; set; }
        public BillFormat Format { get; set; }
    }
}
