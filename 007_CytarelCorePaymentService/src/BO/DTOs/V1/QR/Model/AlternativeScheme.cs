/*
 * A named alternative scheme with its instruction, listed by a Bill.
 */
namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Model
{
    public class AlternativeScheme
    {
        public string Name { get; set; }
        public string Instruction { get; set; }
    }
}
