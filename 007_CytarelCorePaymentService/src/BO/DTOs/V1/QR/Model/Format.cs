/*
 * Formatting options of a Bill; only the font family.
 */
namespace Cytarel.Core.Payment.BO.DTOs.V1.QR.Model
{
    public class Format
    {
        public string FontFamily { get; set; }
    }
}
