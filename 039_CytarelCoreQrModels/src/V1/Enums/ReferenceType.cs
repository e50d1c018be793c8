/*
 * Three reference kinds, NON, SCOR and QRR, numbered 0 to 2; IBill.ReferenceType returns one.
 */
namespace Cytarel.Core.Qr.Models.V1.Enums
{
    public enum ReferenceType
    {
        NON,

        SCOR,

        QRR
    }
}
