/*
 * Holds the name and instruction of one alternative payment scheme on a bill.
 */
using Cytarel.Core.Qr.Models.V1.Model.Interfaces;

namespace Cytarel.Core.Qr.Models.V1.Model
{
    public class AlternativeScheme : IAlternativeScheme
    {
        public string Name { get; set; }

        public string Instruction { get; set; }
    }
}
