/*
 * Writes two client transaction line records as XML for select, insert and update requests. Each
 * record is an element named by the inherited Name and holds line, header, account, VAT, text and
 * amount children with constant values. The two records differ only in LineId (1 and 2) and in the
 * amounts (1000.05 and 2000.05). Insert and update reuse the select output, so any change to
 * FillSelectData changes all three.
 */
using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;
using System;
using System.Globalization;
using System.Xml;
using PriraFen;

namespace zenlaVio.Connector.Sage100.RD.Sage100
{
    /// <summary>
    /// Supports a client transaction line.
    /// </summary>
    public class ClientTransactionLine : XMLContractResource
    {
        /// <summary>
        /// Parses the amount literals below with the apostrophe as group separator and the period
        /// as decimal separator. This way "1'000.05" becomes 1000.05 no matter what the current
        /// thread culture is.
        /// </summary>
        private static readonly NumberFormatInfo SampleNumberFormat = new NumberFormatInfo { NumberGroupSeparator = "'", NumberDecimalSeparator = "." };
        /// <summary>
        /// Use XML serializer to return a client.
        /// </summary>
        /// <param name="pXmlWriter"></param>
        /// <remarks>
        /// When inserting, we may only want to write the record, that user enters. But still we need the information
        /// to navigate the user to the resource.
        /// </remarks>
        internal override void FillInsertData(XmlWriter pXmlWriter)
        {
            // An insert returns exactly the select payload, both records included, so the caller
            // gets the same elements as from a select.
            FillSelectData(pXmlWriter);
        }
        /// <summary>
        /// Use XML serializer to return a client.
        /// </summary>
        /// <param name="pXmlWriter"></param>
        internal override void FillSelectData(XmlWriter pXmlWriter)
        {
            // First record, LineId 1 under HeaderId 1. Each WriteStartElement must be closed by
            // its WriteEndElement before the next sibling starts, or the following children nest
            // inside it.
            pXmlWriter.WriteStartElement(Name);
            {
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
                pXmlWriter.WriteValue(false);
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("Text");
                pXmlWriter.WriteValue("Text");
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountInclVatBc");
                pXmlWriter.WriteValue(Convert.ToDouble("1'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountInclVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("1'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountExclVatBc");
                pXmlWriter.WriteValue(Convert.ToDouble("1'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountExclVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("1'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountVatBc");
                // The VAT amounts and the VAT rate are all zero, which is why the inclusive and
                // exclusive amounts above are equal.
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("VatRate");
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("KstCode");
                pXmlWriter.WriteValue("Text");
                pXmlWriter.WriteEndElement();
            }
            // Closes the first record so that the second one is written as its sibling, not as its
            // child.
            pXmlWriter.WriteEndElement();
            // Second record, with the same HeaderId 1 and the same field values apart from LineId
            // 2 and amounts of 2000.05.
            pXmlWriter.WriteStartElement(Name);
            {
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
                pXmlWriter.WriteValue(Convert.ToDouble("2'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountInclVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("2'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountExclVatBc");
                pXmlWriter.WriteValue(Convert.ToDouble("2'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountExclVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("2'000.05", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountVatBc");
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("AmmountVatMc");
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("VatRate");
                pXmlWriter.WriteValue(Convert.ToDouble("0.00", SampleNumberFormat));
                pXmlWriter.WriteEndElement();
                pXmlWriter.WriteStartElement("KstCode");
                pXmlWriter.WriteValue("Text");
                pXmlWriter.WriteEndElement();
            }
            // Closes the second record, leaving the writer at the depth it had on entry so the
            // caller can keep writing.
            pXmlWriter.WriteEndElement();
        }
        /// <summary>
        /// Use XML serializer to return a client.
        /// </summary>
        /// <param name="pXmlWriter"></param>
        internal override void FillUpdateData(XmlWriter pXmlWriter)
        {
            // An update likewise returns the select payload unchanged.
            FillSelectData(pXmlWriter);
        }
    }
}
