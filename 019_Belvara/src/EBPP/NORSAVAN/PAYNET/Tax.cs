/*
 * Groups a tax basis, a tax rate and a tax amount for a line item.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Tax
	{
		[XmlElement("TAX-BASIS")]
		public TaxBasis TaxBasis { get { return basis; } set { basis = value; } }

		[XmlElement("Rate")]
		public TaxRate TaxRate { get { return rate; } set { rate = value; } }

		[XmlElement("Amount")]
		public Amount Amount { get { return betrag; } set { betrag = value; } }

			
			

		/// <summary>
		/// basis and betrag start null, so TAX-BASIS and Amount are written only when assigned.
		/// Rate always has an instance.
		/// </summary>
		private TaxBasis basis;
		private TaxRate rate = new TaxRate();
		private Amount betrag;
		
	}
}
