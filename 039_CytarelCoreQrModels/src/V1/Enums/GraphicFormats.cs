/*
 * Two graphic formats, SVG as 0 and PDF as 1; IFormat.GraphicsFormat holds one.
 */
namespace Cytarel.Core.Qr.Models.V1.Enums
{
    public enum GraphicFormats
    {
        SVG,
        PDF
    }
}
