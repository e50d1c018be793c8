/*
 * Turns Swiss QR bill data into Bill objects. DecodePDF and DecodeImage copy the input into
 * memory, find QR codes with ZXing through ReadQrCode and pass each decoded text to DecodeText.
 * DecodeText splits the text into lines, checks the fields through Expect and fills the Bill by
 * fixed line positions. The first failed check ends the call with a ValidationException that names
 * the field. The language given to the constructor is the only instance state, and it only sets
 * the Bill's format language.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using Cytarel.Core.Qr.Models.Enums;
using Cytarel.Core.Qr.Models.Exceptions;
using Cytarel.Core.Qr.Models.V1.Model;
using UglyToad.PdfPig;
using ZXing;
using ZXing.Common;
using Language = Cytarel.Core.Qr.Models.V1.Enums.Language;

namespace Cytarel.Core.Qr.Service.V1.Services
{
    /// <summary>
    /// Reads Swiss QR bills: the QR payload text ("SPC", version 02xx, coding 1, ... "EPD"), or the
    /// QR code found in a picture or in the pictures of a PDF.
    /// </summary>
    public class Decoder
    {
        private readonly Languages _language;

        public Decoder(Languages language)
        {
            _language = language;
        }

        public List<Bill> DecodePDF(Stream pdf)
        {
            var bills = new List<Bill>();
            using (var copy = new MemoryStream())
            {
                // PdfDocument.Open is given a byte array, so the stream is read from its current
                // position into memory first; the stream itself is not disposed here.
                pdf.CopyTo(copy);
                using (var document = PdfDocument.Open(copy.ToArray()))
                {
                    foreach (var page in document.GetPages())
                    {
                        // Every image of every page is tried, so two QR bills give two Bills;
                        // images that cannot become PNG or hold no QR code are skipped, and a PDF
                        // without any gives an empty list.
                        foreach (var image in page.GetImages())
                        {
                            if (!image.TryGetPng(out var png))
                            {
                                continue;
                            }
                            var text = ReadQrCode(png);
                            if (text != null)
                            {
                                // A QR code that fails validation is not skipped: the
                                // ValidationException leaves the loop and no list is returned.
                                bills.Add(DecodeText(text));
                            }
                        }
                    }
                }
            }
            return bills;
        }

        public Bill DecodeImage(Stream image)
        {
            using (var copy = new MemoryStream())
            {
                image.CopyTo(copy);
                var text = ReadQrCode(copy.ToArray());
                if (text == null)
                {
                    throw new ValidationException("QrCode", "no QR code found in the picture");
                }
                return DecodeText(text);
            }
        }

        public Bill DecodeText(string text)
        {
            // "\r\n" is replaced before any lone '\r', so it does not count as two breaks:
            // "a\r\nb\rc" gives three lines. A trailing line break adds one empty element.
            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            // Element 30 must hold the EPD trailer, so 31 elements are the minimum.
            if (lines.Length < 31)
            {
                throw new ValidationException("QRType", "a QR bill has at least 31 lines, this text has " + lines.Length);
            }

            Expect(lines[0] == "SPC", "QRType", "must be SPC");
            Expect(lines[1].Length == 4 && lines[1].StartsWith("02"), "Version", "must be 02xx");
            Expect(lines[2] == "1", "Coding", "must be 1");

            // Spaces are removed before the length check, so "CH12 3456 7890 1234 5678 9" passes
            // as 21 characters.
            var account = lines[3].Replace(" ", "");
            Expect(account.Length == 21 && (account.StartsWith("CH") || account.StartsWith("LI")), "Account",
                "must be a CH or LI IBAN");

            var bill = new Bill
            {
                Version = lines[1],
                Account = account,
                Creditor = ReadAddress<Creditor>(lines, 4, "Creditor"),
                Currency = lines[19],
                Debtor = string.IsNullOrEmpty(lines[21]) ? null : ReadAddress<Debtor>(lines, 20, "Debtor"),
                Reference = lines[28],
                UnstructuredMessage = lines[29],
                BillInformation = lines.Length > 31 ? lines[31] : null
            };
            bill.Format.Language = GetLanguage();

            // An empty amount line leaves Amount unset. The invariant culture with only
            // AllowDecimalPoint accepts "1949.75" but rejects "1,949.75", "-5" and surrounding
            // spaces.
            if (lines[18].Length > 0)
            {
                Expect(decimal.TryParse(lines[18], NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var amount),
                    "Amount", "is not a number");
                bill.Amount = amount;
            }
            Expect(bill.Currency == "CHF" || bill.Currency == "EUR", "Currency", "must be CHF or EUR");

            var referenceType = lines[27];
            Expect(referenceType == "QRR" || referenceType == "SCOR" || referenceType == "NON", "ReferenceType",
                "must be QRR, SCOR or NON");
            // NON needs an empty reference; QRR and SCOR must equal the name of the Bill's
            // ReferenceType, read after Reference has been set.
            Expect(referenceType == "NON" ? bill.Reference.Length == 0 : referenceType == bill.ReferenceType.ToString(),
                "Reference", "does not fit reference type " + referenceType);
            Expect(lines[30] == "EPD", "Trailer", "must be EPD");

            // Only elements 32 and 33 are read as schemes; empty ones are skipped and later lines
            // are ignored.
            for (var i = 32; i < lines.Length && i < 34; i++)
            {
                if (lines[i].Length > 0)
                {
                    bill.AlternativeSchemes.Add(new AlternativeScheme { Instruction = lines[i] });
                }
            }

            bill.BillInformationSwico.SetBillInformation(bill.BillInformation);
            return bill;
        }

        /// <summary>
        /// Name is at start+1 and country at start+6 for both types. S reads street, house number,
        /// postal code and town from the four lines between. K reads only start+2 and start+3 as
        /// address lines. Any other type, including an empty one, throws.
        /// </summary>
        private static T ReadAddress<T>(string[] lines, int start, string field) where T : Address, new()
        {
            var address = new T { Name = lines[start + 1], CountryCode = lines[start + 6] };
            switch (lines[start])
            {
                case "S":
                    address.Street = lines[start + 2];
                    address.HouseNo = lines[start + 3];
                    address.PostalCode = lines[start + 4];
                    address.Town = lines[start + 5];
                    break;
                case "K":
                    address.AddressLine1 = lines[start + 2];
                    address.AddressLine2 = lines[start + 3];
                    break;
                default:
                    throw new ValidationException(field, "address type must be S or K");
            }
            Expect(!string.IsNullOrEmpty(address.Name), field, "name is missing");
            return address;
        }

        private Language GetLanguage()
        {
            switch (_language)
            {
                case Languages.FR:
                    return Language.FR;
                case Languages.IT:
                    return Language.IT;
                case Languages.EN:
                    return Language.EN;
                default:
                    return Language.DE;
            }
        }

        /// <summary>
        /// Only QR codes are searched for, and TryHarder spends more time on hard pictures. Bytes
        /// that are not a picture make the Bitmap constructor throw. The result is null when
        /// nothing is found.
        /// </summary>
        private static string ReadQrCode(byte[] picture)
        {
            using (var input = new MemoryStream(picture))
            using (var bitmap = new Bitmap(input))
            {
                var reader = new BarcodeReader
                {
                    Options = new DecodingOptions
                    {
                        PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE },
                        TryHarder = true
                    }
                };
                return reader.Decode(bitmap)?.Text;
            }
        }

        private static void Expect(bool condition, string field, string message)
        {
            if (!condition)
            {
                throw new ValidationException(field, message);
            }
        }
    }
}
