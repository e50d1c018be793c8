using Cytarel.Core.Qr.Models.V1.Enums;

namespace Cytarel.Core.Qr.Models.V1.Model.Interfaces
{
    /// <summary>
    /// Layout settings for rendering a bill.
    /// </summary>
    public interface IFormat
    {
        string FontFamily { get; set; }

        GraphicFormats GraphicsFormat { get; set; }

        Language Language { get; set; }

        /// <summary>
        ///     the part of the output of the SVG
        /// </summary>
        OutputSize OutputSize { get; set; }

        /// <summary>
        ///     seperator type
        /// </summary>
        SeparatorType SeparatorType { get; set; }
    }
}
