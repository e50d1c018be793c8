// Stand-in for Codecrete.SwissQRBill.Generator's AlternativeScheme: one alternative payment scheme.
namespace Codecrete.SwissQRBill.Generator
{
    public class AlternativeScheme
    {
        public string Name { get; set; }
        public string Instruction { get; set; }
    }
}
