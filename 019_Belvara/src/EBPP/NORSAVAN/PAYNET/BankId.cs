/*
 * Holds a bank identifier as element text, with its type and country written as attributes of that
 * element.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class BankId
	{
		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }

		[XmlAttribute("Country")]
		public string Country { get { return country; } set { country = value; } }

		/// <summary>
		/// All three strings start empty rather than null, so a fresh instance still writes both
		/// attributes.
		/// </summary>
		[XmlText]
		public string Id { get { return id; } set { id = value; } }

		private string type = "";
		private string country = "";
		private string id = "";
	}
}
