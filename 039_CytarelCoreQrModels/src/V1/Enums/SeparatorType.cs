/*
 * Three separator styles numbered 0 to 2, with None as the default; IFormat.SeparatorType holds
 * one.
 */
namespace Cytarel.Core.Qr.Models.V1.Enums
{
    public enum SeparatorType
    {
        None,
        SolidLine,
        SolidLineWithScissors
    }
}
