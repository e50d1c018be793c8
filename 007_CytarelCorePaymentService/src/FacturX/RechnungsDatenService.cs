/*
 * Turns an invoice document into an IRechnungsInformation. GetRechnungsDaten first sorts the
 * bytes: text without the PDF header goes straight to GetEsrRechnungsInformation. A PDF is
 * searched for an ESR code line on its pages and for an embedded XML file. When the XML is
 * present, ReadCrossIndustryInvoice reads it, and any ESR line found then overwrites the
 * reference, participant and currency, and the amount if the line has one, through ApplyEsr. A PDF
 * with only an ESR line is read like text, and failures surface as exceptions rather than null.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Cytarel.Core.FacturX.Model.V1.Model.Enums;
using Cytarel.Core.FacturX.Models.V1.Model;
using Cytarel.Core.FacturX.Models.V1.Model.Interfaces;
using UglyToad.PdfPig;

namespace Cytarel.Core.FacturX.Services
{
    /// <summary>
    /// Reads invoice data from a Factur-X / ZUGFeRD PDF (the Cross Industry Invoice XML embedded in
    /// it, and an ESR code line printed on its pages) or from an ESR code line alone.
    /// </summary>
    public class RechnungsDatenService
    {
        /// <summary>
        /// Elements are looked up as namespace plus local name, so an element in any other
        /// namespace is not found and reads as null.
        /// </summary>
        private static readonly XNamespace Ram = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:100";
        private static readonly XNamespace Rsm = "urn:un:unece:uncefact:data:standard:CrossIndustryInvoice:100";
        private static readonly XNamespace Udt = "urn:un:unece:uncefact:data:standard:UnqualifiedDataType:100";

        // ESR code line: type and amount with check digit ">", 27-digit reference "+", participant number ">".
        private static readonly Regex EsrLine = new Regex(@"(\d{2})(\d{10})?(\d)>(\d{27})\+\s?(\d{9})>");

        /// <summary>
        /// Throws InvalidDataException when a PDF holds neither source, and FormatException from
        /// the ESR path.
        /// </summary>
        public IRechnungsInformation GetRechnungsDaten(byte[] pdf)
        {
            // A stored ESR code line is text, not a PDF.
            if (pdf.Length < 5 || Encoding.ASCII.GetString(pdf, 0, 5) != "%PDF-")
            {
                // Any bytes not starting with the five-byte PDF header, including arrays shorter
                // than five, are decoded as UTF-8 and must hold an ESR code line.
                return GetEsrRechnungsInformation(Encoding.UTF8.GetString(pdf));
            }

            using (var document = PdfDocument.Open(pdf))
            {
                // Pages are searched in order, and the search stops at the first page whose text
                // holds a code line. Only the matched text is kept.
                var esrLine = document.GetPages()
                    .Select(p => EsrLine.Match(p.Text))
                    .FirstOrDefault(m => m.Success)?.Value;

                // Stays null when the PDF has no embedded files or none whose name ends in .xml.
                XDocument xml = null;
                if (document.Advanced.TryGetEmbeddedFiles(out var files))
                {
                    // Only the first attachment whose name ends in .xml, in any letter case, is
                    // read.
                    var file = files.FirstOrDefault(f => f.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase));
                    if (file != null)
                    {
                        // The attachment bytes are wrapped in a stream for XDocument.Load;
                        // malformed XML throws here.
                        using (var stream = new MemoryStream(file.Bytes.ToArray()))
                        {
                            xml = XDocument.Load(stream);
                        }
                    }
                }

                // Without XML the ESR line is the only source, so the result equals that of a
                // stored text line.
                if (xml == null)
                {
                    if (esrLine == null)
                    {
                        throw new InvalidDataException("The PDF holds neither an invoice XML nor an ESR code line.");
                    }
                    return GetEsrRechnungsInformation(esrLine);
                }

                // The XML supplies the number, date, type, seller, currency and amount first.
                var info = ReadCrossIndustryInvoice(xml);
                if (esrLine != null)
                {
                    // The stored line is matched again because ApplyEsr needs the groups. Number,
                    // date, type and seller stay as the XML gave them.
                    ApplyEsr(info, EsrLine.Match(esrLine));
                }
                return info;
            }
        }

        public IRechnungsInformation GetEsrRechnungsInformation(string esr)
        {
            // A null argument is matched as an empty string, so it fails with FormatException.
            var match = EsrLine.Match(esr ?? string.Empty);
            if (!match.Success)
            {
                throw new FormatException("No ESR code line found.");
            }
            // A bare code line carries no document type, so it is taken as a debit.
            var info = new RechnungsInformation { DocumentType = DocumentType.Debit };
            ApplyEsr(info, match);
            return info;
        }

        /// <summary>
        /// All three check digits are verified before anything is written, so a wrong digit leaves
        /// info unchanged.
        /// </summary>
        private static void ApplyEsr(RechnungsInformation info, Match match)
        {
            // Group 1 is the type, group 2 the optional amount in hundredths, and group 3 the
            // check digit over type and amount. Groups 4 and 5 are the reference and the
            // participant number, each ending in its own check digit.
            var type = match.Groups[1].Value;
            var amount = match.Groups[2].Value;
            var reference = match.Groups[4].Value;
            var participant = match.Groups[5].Value;

            // Each stored digit character becomes an int by subtracting '0'. When the amount group
            // is empty, the first check covers the type alone.
            if (CheckDigit(type + amount) != match.Groups[3].Value[0] - '0'
                || CheckDigit(reference.Substring(0, 26)) != reference[26] - '0'
                || CheckDigit(participant.Substring(0, 8)) != participant[8] - '0')
            {
                throw new FormatException("ESR code line check digit is wrong.");
            }

            info.ESRCodierZeile = match.Value;
            info.IsESR = true;
            info.Referenz = reference;
            // Writes two digits, then six with leading zeros removed, then the check digit:
            // 010001234 becomes 01-123-4.
            info.ESRTeilnehmerNummer = participant.Substring(0, 2) + "-" + participant.Substring(2, 6).TrimStart('0') + "-" + participant[8];
            if (amount.Length > 0)
            {
                // The amount is in hundredths, so 0000012500 gives 125.
                info.Betrag = decimal.Parse(amount, CultureInfo.InvariantCulture) / 100;
            }
            // Types 0x and 1x are Swiss francs, 2x and 3x euros.
            info.WaehrungsId = type[0] == '2' || type[0] == '3' ? "EUR" : "CHF";
        }

        /// <summary>
        /// Modulo 10, recursive (the ESR check digit).
        /// </summary>
        private static int CheckDigit(string digits)
        {
            int[] table = { 0, 9, 4, 6, 8, 2, 7, 1, 3, 5 };
            var carry = 0;
            foreach (var digit in digits)
            {
                // Each digit is added to the running carry, and the sum modulo 10 picks the next
                // carry from the table, so digit order matters.
                carry = table[(carry + digit - '0') % 10];
            }
            // Turns the final carry into a digit from 0 to 9. A carry of 0 gives 0, not 10, so an
            // empty string gives 0.
            return (10 - carry) % 10;
        }

        private static RechnungsInformation ReadCrossIndustryInvoice(XDocument xml)
        {
            // Header and transaction are required. Every element read below is optional, and a
            // missing one leaves its property null.
            var header = xml.Root?.Element(Rsm + "ExchangedDocument");
            var transaction = xml.Root?.Element(Rsm + "SupplyChainTradeTransaction");
            if (header == null || transaction == null)
            {
                throw new InvalidDataException("The embedded XML is no Cross Industry Invoice.");
            }

            var seller = transaction.Element(Ram + "ApplicableHeaderTradeAgreement")?.Element(Ram + "SellerTradeParty");
            var address = seller?.Element(Ram + "PostalTradeAddress");
            var settlement = transaction.Element(Ram + "ApplicableHeaderTradeSettlement");
            var summation = settlement?.Element(Ram + "SpecifiedTradeSettlementHeaderMonetarySummation");
            // The amount due is preferred, and the grand total is used only without it. With
            // neither, Betrag is 0.
            var amount = summation?.Element(Ram + "DuePayableAmount") ?? summation?.Element(Ram + "GrandTotalAmount");
            // The date must be eight digits, year, month and day. A missing date gives
            // DateTime.MinValue, and any other form throws FormatException.
            var date = header.Element(Ram + "IssueDateTime")?.Element(Udt + "DateTimeString")?.Value;

            // Amounts are parsed with the invariant culture, so the decimal separator is '.'
            // whatever the current culture.
            return new RechnungsInformation
            {
                RechnungsNummer = header.Element(Ram + "ID")?.Value,
                RechnungsDatum = date == null
                    ? DateTime.MinValue
                    : DateTime.ParseExact(date.Trim(), "yyyyMMdd", CultureInfo.InvariantCulture),
                // 381 is a credit note; every other type code is an invoice to pay.
                DocumentType = header.Element(Ram + "TypeCode")?.Value == "381" ? DocumentType.Credit : DocumentType.Debit,
                Namen = seller?.Element(Ram + "Name")?.Value,
                Adresse1 = address?.Element(Ram + "LineOne")?.Value,
                Adresse2 = address?.Element(Ram + "LineTwo")?.Value,
                Plz = address?.Element(Ram + "PostcodeCode")?.Value,
                Ort = address?.Element(Ram + "CityName")?.Value,
                Land = address?.Element(Ram + "CountryID")?.Value,
                WaehrungsId = settlement?.Element(Ram + "InvoiceCurrencyCode")?.Value,
                Betrag = amount == null ? 0 : decimal.Parse(amount.Value, CultureInfo.InvariantCulture)
            };
        }
    }
}
