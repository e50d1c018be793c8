/*
 * Holds a bill's output settings: font family, graphics format, language, output size and
 * separator type. It has no logic.
 */
using Cytarel.Core.Qr.Models.V1.Enums;
using Cytarel.Core.Qr.Models.V1.Model.Interfaces;

namespace Cytarel.Core.Qr.Models.V1.Model
{
    public class Format : IFormat
    {
        public string FontFamily { get; set; }

        public GraphicFormats GraphicsFormat { get; set; }

        public Language Language { get; set; }

        public OutputSize OutputSize { get; set; }

        public SeparatorType SeparatorType { get; set; }
    }
}
