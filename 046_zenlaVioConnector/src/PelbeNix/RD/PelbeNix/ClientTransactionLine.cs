/*
 * Writes two fixed sample transaction lines into an XmlWriter, each as an element named after the
 * resource, with a constant for every field. FillSelectData produces both lines, and
 * FillInsertData and FillUpdateData delegate to it, so insert, select and update write identical
 * output. Both lines share HeaderId 1 and differ in LineId (1 and 2) and in amount, 1000.05
 * against 2000.05, with all VAT values zero. Amounts come from apostrophe grouped strings parsed
 * through one shared number format, so they do not depend on the machine culture.
 */
using System;
using System.Xml;
using PriraFen;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix;
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  public class ClientTransactionLine : XMLContractResource
  {
    /// <summary>
    /// Built once and reused by every parse below, with the apostrophe as group separator and the
    /// point as decimal mark, so "2'000.05" reads as 2000.05.
    /// </summary>
    private static readonly System.Globalization.NumberFormatInfo mAmountFormat =
      new System.Globalization.NumberFormatInfo { NumberGroupSeparator = "'", NumberDecimalSeparator = "." };

    #region Methods ...
    /// <summary>
    ///   Method to fill the insert data
    /// </summary>
    internal override void FillInsertData(XmlWriter pXmlWriter)
    {
      // Insert writes the same pair of lines that select writes.
      FillSelectData(pXmlWriter);
    }

    /// <summary>
    ///  Method to fill the select data
    /// </summary>
    internal override void FillSelectData(XmlWriter pXmlWriter)
    {
      // Opens the first line element; its name comes from Name, whereas ClientTransaction writes
      // the fixed name "ClientTransactionLine".
      pXmlWriter.WriteStartElement(this.Name);
      pXmlWriter.WriteStartElement("LineId");
      // LineId 1; the second element below uses 2 with the same HeaderId 1.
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
      pXmlWriter.WriteValue(false);
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("Text");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatBc");
      // The amount string contains an apostrophe group separator, so it is parsed with a fixed
      // format that accepts it regardless of the current culture.
      pXmlWriter.WriteValue(System.Convert.ToDouble("1'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("1'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatBc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("1'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("1'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatBc");
      // "0.00" parses to 0.0; the VAT amounts and the rate are zero on both lines, next to the
      // "Free" VAT code.
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatRate");
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("KstCode");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      // Closes the first line, so the second one is written as its sibling and not nested inside
      // it.
      pXmlWriter.WriteEndElement();
      // The second line element is also named after the resource, and both sit directly under
      // whatever element the caller has open.
      pXmlWriter.WriteStartElement(this.Name); // Children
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
      // 2000.05 here; added to the first line's 1000.05, that gives 3000.1 for each amount column.
      pXmlWriter.WriteValue(System.Convert.ToDouble("2'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountInclVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("2'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatBc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("2'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountExclVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("2'000.05", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatBc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("AmmountVatMc");
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("VatRate");
      pXmlWriter.WriteValue(System.Convert.ToDouble("0.00", mAmountFormat));
      pXmlWriter.WriteEndElement();
      pXmlWriter.WriteStartElement("KstCode");
      pXmlWriter.WriteValue("Text");
      pXmlWriter.WriteEndElement();
      // Closes the second line, leaving the writer at the caller's level with both elements
      // complete.
      pXmlWriter.WriteEndElement();
    }

    /// <summary>
    ///  Method to fill the update data
    /// </summary>
    internal override void FillUpdateData(XmlWriter pXmlWriter)
    {
      // Update writes the same output as select, so it carries both lines.
      FillSelectData(pXmlWriter);
    }
    #endregion

  }
}
