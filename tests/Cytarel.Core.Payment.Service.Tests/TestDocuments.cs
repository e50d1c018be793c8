/*
 * Builds inputs for the payment tests. It reads data files placed next to the test assembly and
 * wraps bytes or UTF-8 text in memory streams. It renders a QR code with ZXing and saves it as
 * PNG. It also writes a small uncompressed PDF by hand, object by object, with its cross-reference
 * table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using ZXing;
using ZXing.Common;

namespace Cytarel.Core.Payment.Service.Tests
{
    /// <summary>
    /// Input documents made for the tests: data files, a QR code picture and small PDFs.
    /// </summary>
    internal static class TestDocuments
    {
        /// <summary>
        /// Files are read from the Data folder under the test output directory, so they must be
        /// copied there on build.
        /// </summary>
        internal static string Text(string name) =>
            File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name));

        internal static MemoryStream Stream(byte[] bytes) => new MemoryStream(bytes);

        internal static MemoryStream Stream(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        /// <summary>
        /// A 300 by 300 pixel QR code with a margin of 2 modules.
        /// </summary>
        internal static Bitmap QrCode(string text) =>
            new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new EncodingOptions { Width = 300, Height = 300, Margin = 2 }
            }.Write(text);

        internal static byte[] Png(Bitmap bitmap)
        {
            using (var output = new MemoryStream())
            {
                bitmap.Save(output, ImageFormat.Png);
                return output.ToArray();
            }
        }

        /// <summary>
        /// A one-page PDF with an optional line of text, QR code picture, embedded invoice XML and
        /// PDF/A identification in its XMP metadata.
        /// </summary>
        internal static byte[] Pdf(string pageText = null, Bitmap qrCode = null, string invoiceXml = null, bool pdfA = false)
        {
            // Latin-1 writes one byte per character, so the length of a written string equals its
            // byte count and the recorded offsets stay exact.
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var output = new MemoryStream();
            var offsets = new List<long>();
            void Write(string s) { var b = latin1.GetBytes(s); output.Write(b, 0, b.Length); }
            // Objects are numbered in the order of the calls: the nth call writes object n and
            // records its byte position for the cross-reference table. The fixed references below
            // (2 0 R up to 9 0 R) rely on this order, so moving or removing a call breaks them.
            void Obj(string dictionary, byte[] stream = null)
            {
                offsets.Add(output.Position);
                Write($"{offsets.Count} 0 obj\n{dictionary}\n");
                if (stream != null)
                {
                    Write("stream\n");
                    output.Write(stream, 0, stream.Length);
                    Write("\nendstream\n");
                }
                Write("endobj\n");
            }

            // Stays empty when there is neither text nor a QR code, which still gives a valid page
            // with nothing on it.
            var content = "";
            if (pageText != null)
            {
                // Helvetica 10 at x 40, y 100. The text goes into a literal string without
                // escaping, so it must not contain unbalanced parentheses or backslashes.
                content += $"BT /F1 10 Tf 40 100 Td ({pageText}) Tj ET\n";
            }
            var pixels = new byte[0];
            if (qrCode != null)
            {
                // One byte per pixel, row by row from the top, taken from the red channel to match
                // the 8-bit DeviceGray image; a 300 by 300 code gives 90000 bytes.
                pixels = new byte[qrCode.Width * qrCode.Height];
                for (var y = 0; y < qrCode.Height; y++)
                    for (var x = 0; x < qrCode.Width; x++)
                        pixels[y * qrCode.Width + x] = qrCode.GetPixel(x, y).R;
                // The cm matrix scales the unit image square to 200 by 200 points with its corner
                // at 40, 500.
                content += $"q 200 0 0 200 40 500 cm /Im1 Do Q\n";
            }
            // Objects 5 and 6 are written even without XML; only the catalog's EmbeddedFiles name
            // entry is left out then.
            var xml = invoiceXml == null ? new byte[0] : Encoding.UTF8.GetBytes(invoiceXml);
            // XMP metadata that declares PDF/A part 3, conformance B only when pdfA is set;
            // otherwise the description is empty.
            var xmp = Encoding.UTF8.GetBytes(
                "<x:xmpmeta xmlns:x=\"adobe:ns:meta/\"><rdf:RDF xmlns:rdf=\"http://www.w3.org/1999/02/22-rdf-syntax-ns#\">" +
                "<rdf:Description rdf:about=\"\" xmlns:pdfaid=\"http://www.aiim.org/pdfa/ns/id/\">" +
                (pdfA ? "<pdfaid:part>3</pdfaid:part><pdfaid:conformance>B</pdfaid:conformance>" : "") +
                "</rdf:Description></rdf:RDF></x:xmpmeta>");

            Write("%PDF-1.7\n");
            // Object 1; the metadata is object 7, the seventh Obj call below.
            Obj("<< /Type /Catalog /Pages 2 0 R /Metadata 7 0 R" +
                (invoiceXml == null ? "" : " /Names << /EmbeddedFiles << /Names [(factur-x.xml) 5 0 R] >> >>") + " >>");
            Obj("<< /Type /Pages /Kids [3 0 R] /Count 1 >>");
            Obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 8 0 R >>" +
                (qrCode == null ? "" : " /XObject << /Im1 9 0 R >>") + " >> /Contents 4 0 R >>");
            Obj($"<< /Length {latin1.GetByteCount(content)} >>", latin1.GetBytes(content));
            Obj("<< /Type /Filespec /F (factur-x.xml) /UF (factur-x.xml) /EF << /F 6 0 R >> >>");
            Obj($"<< /Type /EmbeddedFile /Subtype /text#2Fxml /Length {xml.Length} >>", xml);
            Obj($"<< /Type /Metadata /Subtype /XML /Length {xmp.Length} >>", xmp);
            Obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
            // Object 9 is always written; without a QR code it is a 1 by 1 image with an empty
            // stream that no page uses.
            Obj($"<< /Type /XObject /Subtype /Image /Width {qrCode?.Width ?? 1} /Height {qrCode?.Height ?? 1} " +
                $"/ColorSpace /DeviceGray /BitsPerComponent 8 /Length {pixels.Length} >>", pixels);

            // The position just before the xref keyword, printed after startxref so readers can
            // find the table.
            var xref = output.Position;
            // Entry 0 is the head of the free list, so the count is the number of objects plus
            // one: nine objects give 10.
            Write($"xref\n0 {offsets.Count + 1}\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                // Each entry is exactly 20 bytes: a 10-digit offset, a space, generation 00000, a
                // space, n, a space and a newline.
                Write($"{offset:D10} 00000 n \n");
            }
            Write($"trailer\n<< /Size {offsets.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return output.ToArray();
        }
    }
}
