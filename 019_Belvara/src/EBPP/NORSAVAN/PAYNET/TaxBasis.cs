/*
 * Wraps a single Amount in a TAX-BASIS element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class TaxBasis
	{
		[XmlElement("Amount")]
		public Amount Amount { get { return betrag; } set { betrag = value; } }

		private Amount betrag = new Amount();
	}
}
