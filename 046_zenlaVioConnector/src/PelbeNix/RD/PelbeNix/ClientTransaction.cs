/*
 * Writes a fixed sample client transaction into an XmlWriter: apart from the header element's
 * name, taken from Name, every value written is a constant. FillSelectData writes one header
 * element, FillUpdateData writes exactly that header, and FillInsertData writes the header and
 * then two ClientTransactionLine elements. Amounts are doubles parsed by ToAmount from apostrophe
 * grouped strings, so they come out the same on any machine culture. The two line amounts, 1000.05
 * and 2000.05, add up to the 3000.1 written in the header's TotalInclVat and TotalExclVat
 * elements, and every VAT value is zero.
 */
using System.Xml;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  /// <summary>
  ///   Class to represent the Sage100 Special Header
  /// </summary>
  public class ClientTransaction : XMLHeaderSpecial
  {
    #region Methods ...
    /// <summary>
    ///   Converts an apostrophe grouped sample amount independent of the current culture
    /// </summary>
    private static double ToAmount(string pValue)
    {
      // Builds a fresh format on each call that treats the apostrophe as the group separator and
      // the point as the decimal mark, so "1'000.05" parses to 1000.05.
      return System.Convert.ToDouble(pValue, new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "'", NumberDecimalSeparator = "." });
    }

    /// <summary>
    ///   Method to fill the insert data
    /// </summary>
    internal override void FillInsertData(XmlWriter pXmlWriter)
    {
      // The header is written and fully closed first, so the two line elements below come after it
      // as siblings under the same parent rather than inside it.
      FillSelectData(pXmlWriter);
      // First sample line, LineId 1 under HeaderId 1, which is the HeaderId the header writes; it
      // carries 1000.05 both including and excluding VAT because its VAT is zero.
      pXmlWriter.WriteStartElement("ClientTransactionLine");
      pXmlWriter.WriteStartElement("LineId");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("HeaderId");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CounterAccount");
      pXmlWriter.WriteValue("3000");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatCode");
      pXmlWriter.WriteValue("Free");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("IsTurnover");
      // WriteValue(bool) writes the XML boolean text "false".
      pXmlWriter.WriteValue(false);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Text");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatBc");
      // The apostrophe separated amount is parsed with a fixed format, independent of the
      // current culture.
      pXmlWriter.WriteValue(ToAmount("1'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatMc");
      pXmlWriter.WriteValue(ToAmount("1'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatBc");
      pXmlWriter.WriteValue(ToAmount("1'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatMc");
      pXmlWriter.WriteValue(ToAmount("1'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatBc");
      // "0.00" parses to 0.0, which the writer emits as "0".
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatMc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatRate");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("KstCode");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      // Closes the first ClientTransactionLine; each start element needs its matching end here, or
      // the second line would be nested inside the first.
      pXmlWriter.WriteEndElement();
      // Second sample line, LineId 2 on the same HeaderId 1; its 2000.05 plus the first line's
      // 1000.05 gives the header's 3000.1 totals.
      pXmlWriter.WriteStartElement("ClientTransactionLine"); // Children
      pXmlWriter.WriteStartElement("LineId");
      pXmlWriter.WriteValue(2);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("HeaderId");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CounterAccount");
      pXmlWriter.WriteValue("3000");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatCode");
      pXmlWriter.WriteValue("Free");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("IsTurnover");
      pXmlWriter.WriteValue(false);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Text");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatBc");
      pXmlWriter.WriteValue(ToAmount("2'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatMc");
      pXmlWriter.WriteValue(ToAmount("2'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatBc");
      pXmlWriter.WriteValue(ToAmount("2'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatMc");
      pXmlWriter.WriteValue(ToAmount("2'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatBc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatMc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatRate");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("KstCode");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      // Closes the second line, which leaves the writer at the same nesting level it had when
      // FillInsertData started.
      pXmlWriter.WriteEndElement();
    }

    /// <summary>
    ///  Method to fill the select data
    /// </summary>
    internal override void FillSelectData(XmlWriter pXmlWriter)
    {
      // Opens the header element under the resource's Name; every field below is its child until
      // the final WriteEndElement.
      pXmlWriter.WriteStartElement(this.Name);
      pXmlWriter.WriteStartElement("HeaderId");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VoucherNbr");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("DocumentNbr");
      pXmlWriter.WriteValue("3000");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VoucherDate");
      // Parsed with the invariant culture so the result does not depend on the machine culture;
      // WriteValue(DateTime) then writes it in XML date-time form.
      pXmlWriter.WriteValue(System.Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("ClientNbr");
      pXmlWriter.WriteValue(1);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Currency");
      pXmlWriter.WriteValue("CHF");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CurrencyRate");
      // Apostrophe grouped value; parsed with a fixed format independent of the current culture.
      pXmlWriter.WriteValue(ToAmount("1'000.05"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CollectiveAccount");
      pXmlWriter.WriteValue("1100");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Duedate");
      pXmlWriter.WriteValue(System.Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Comment");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("BankPostAccountCode");
      pXmlWriter.WriteValue("01");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("EsrRefNbr");
      pXmlWriter.WriteValue("");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalInclVatBc");
      // 3000.1 is the sum of the two line amounts that FillInsertData writes, 1000.05 and 2000.05.
      pXmlWriter.WriteValue(ToAmount("3'000.10"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalInclVatMc");
      pXmlWriter.WriteValue(ToAmount("3'000.10"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalExclVatBc");
      pXmlWriter.WriteValue(ToAmount("3'000.10"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalExclVatMc");
      pXmlWriter.WriteValue(ToAmount("3'000.10"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalVatBc");
      // VAT totals are zero, in line with the zero VAT amounts and VatRate on both lines.
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("TotalVatMc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CreateDate");
      pXmlWriter.WriteValue(System.Convert.ToDateTime("01.01.2010", System.Globalization.CultureInfo.InvariantCulture));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("CreatedBy");
      pXmlWriter.WriteValue(100);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("BalanceBc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("BalanceMc");
      pXmlWriter.WriteValue(ToAmount("0.00"));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VoucherText");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VoucherType");
      pXmlWriter.WriteValue("R");
      pXmlWriter.WriteEndElement();
      // Closes the header opened with Name; anything a caller writes after this, as FillInsertData
      // does, becomes a sibling of the header.
      pXmlWriter.WriteEndElement();
    }

    /// <summary>
    ///  Method to fill the update data
    /// </summary>
    internal override void FillUpdateData(XmlWriter pXmlWriter)
    {
      // Update writes only the header, without the two ClientTransactionLine elements that
      // FillInsertData appends.
      FillSelectData(pXmlWriter);
    }
    #endregion

  }
}
