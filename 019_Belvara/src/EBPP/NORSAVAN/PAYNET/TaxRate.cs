/*
 * Holds a tax rate as element text with a Category attribute. The rate is kept as a string and is
 * not parsed.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class TaxRate
	{
		[XmlAttribute("Category")]
		public string Categorie { get { return cat; } set { cat = value; } }

		[XmlText]
		public string Value { get { return this.value; } set { this.value = value; } }

		private string cat = "";
		private string value = "";

	}
}
