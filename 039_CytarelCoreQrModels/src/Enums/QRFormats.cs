/*
 * Names two output formats, SVG with value 0 and PNG with 1.
 */
namespace Cytarel.Core.Qr.Models.Enums
{
    public enum QRFormats
    {
        SVG,
        PNG
    }
}
