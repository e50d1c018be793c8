/*
 * Holds two settable strings, a scheme name and its instruction.
 */
namespace Cytarel.Core.Qr.Models.V1.Model.Interfaces
{
    public interface IAlternativeScheme
    {
        string Name { get; set; }

        string Instruction { get; set; }
    }
}
