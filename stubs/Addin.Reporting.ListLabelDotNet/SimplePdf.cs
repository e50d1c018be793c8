// Part of the stand-in for the List & Label report wrapper: writes lines of text as a plain one-font PDF
// (the mail attachments the renderer would make).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Addin.Reporting.ListLabelDotNet
{
    internal static class SimplePdf
    {
        private const int LinesPerPage = 64;

        /// <summary>
        /// Unlike the renderer, which lays out a designed report, this stub writes the given lines
        /// as plain 9-point Helvetica text, 64 lines to a page. The bytes use code page 28591, so
        /// characters outside Latin-1 are not kept.
        /// </summary>
        public static void Write(string path, string[] lines)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            List<string> objects = new List<string>();
            int pages = Math.Max(1, (lines.Length + LinesPerPage - 1) / LinesPerPage);
            // 1 catalog, 2 pages, 3 font, then per page: page object and its content stream
            StringBuilder kids = new StringBuilder();
            for (int p = 0; p < pages; p++)
                kids.Append(4 + 2 * p).Append(" 0 R ");
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int p = 0; p < pages; p++)
            {
                StringBuilder content = new StringBuilder("BT /F1 9 Tf 11 TL 40 810 Td\n");
                for (int i = p * LinesPerPage; i < Math.Min(lines.Length, (p + 1) * LinesPerPage); i++)
                    content.Append('(').Append(lines[i].Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "  ")).Append(") '\n");
                content.Append("ET");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * p) + " 0 R >>");
                objects.Add("<< /Length " + latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
            }

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int o in offsets)
                pdf.Append(o.ToString("0000000000")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(path, latin1.GetBytes(pdf.ToString()));
        }
    }
}
