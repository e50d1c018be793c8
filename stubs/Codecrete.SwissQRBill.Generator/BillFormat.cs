// Stand-in for Codecrete.SwissQRBill.Generator's BillFormat: layout options of a bill.
namespace Codecrete.SwissQRBill.Generator
{
    public class BillFormat
    {
        public string FontFamily { get; set; }
    }
}
