/*
 * Holds a money value, written as the element's text, with its currency written as a Currency
 * attribute on the same element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class Amount
	{
		[XmlAttribute("Currency")]
		public string Currency { get { return curr; } set { curr = value; } }

		[XmlText]
		public decimal Value { get { return amount; } set { amount = value; } }

		private string curr = "";
		private decimal amount;

	}
}
