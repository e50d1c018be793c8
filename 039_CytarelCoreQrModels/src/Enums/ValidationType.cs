/*
 * Distinguishes two severities, Error with value 0 and Warning with 1.
 */
namespace Cytarel.Core.Qr.Models.Enums
{
    public enum ValidationType
    {
        Error,
        Warning
    }
}
