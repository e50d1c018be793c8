using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using UglyToad.PdfPig;

namespace Cytarel.Core.Payment.Service.Helpers
{
    /// <summary>
    /// Small PNG previews of uploaded documents.
    /// </summary>
    public class Thumbnail
    {
        private const int MaxSize = 200;

        /// <summary>
        /// Scales a picture so that its longer side is at most 200 pixels and returns it as PNG.
        /// </summary>
        public byte[] GetImageThumbnail(byte[] image)
        {
            using (var input = new MemoryStream(image))
            using (var source = Image.FromStream(input))
            {
                var scale = Math.Min(1d, (double)MaxSize / Math.Max(source.Width, source.Height));
                var width = Math.Max(1, (int)(source.Width * scale));
                var height = Math.Max(1, (int)(source.Height * scale));
                using (var thumbnail = new Bitmap(source, width, height))
                using (var output = new MemoryStream())
                {
                    thumbnail.Save(output, ImageFormat.Png);
                    return output.ToArray();
                }
            }
        }

        /// <summary>
        /// Preview of a PDF's first page: its largest picture, or else its text drawn as a picture.
        /// </summary>
        public byte[] GetPDFThumbnail(byte[] pdf)
        {
            using (var document = PdfDocument.Open(pdf))
            {
                var page = document.GetPage(1);
                foreach (var pdfImage in page.GetImages().OrderByDescending(i => i.WidthInSamples * i.HeightInSamples))
                {
                    if (pdfImage.TryGetPng(out var png))
                    {
                        return GetImageThumbnail(png);
                    }
                }

                var text = string.Join(Environment.NewLine, page.GetWords().Select(w => w.Text).Take(40));
                using (var font = new Font(FontFamily.GenericSansSerif, 10))
                using (var image = new TextToImage().DrawText(text.Length == 0 ? " " : text, font, Color.Black, Color.White))
                using (var output = new MemoryStream())
                {
                    image.Save(output, ImageFormat.Png);
                    return GetImageThumbnail(output.ToArray());
                }
            }
        }
    }
}
