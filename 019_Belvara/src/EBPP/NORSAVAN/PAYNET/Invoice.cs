/*
 * Represents one invoice: Type and ID attributes, a header, repeated line items and a summary.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Invoice
	{
		/// <summary>
		/// Compares the upper-cased Type with "EGS", so "egs" also counts. The default empty Type
		/// gives false.
		/// </summary>
		[XmlIgnore]
		public bool IsGutschrift { get { return Type.ToUpper()=="EGS"; } }

		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type =value; } }

		[XmlAttribute("ID")]
		public string Id { get { return id; } set { id = value; } }

		[XmlElement("HEADER")]
        public Header Header { get { return header; } set { header = value; } }

		/// <summary>
		/// Line items are written as repeated LINE-ITEM elements directly inside INVOICE. items
		/// starts null, so none are written until an array is assigned.
		/// </summary>
		[XmlElement ("LINE-ITEM")]
		public LineItem[] LineItems { get { return items; } set { items = value; } }

		[XmlElement("SUMMARY")]
		public Summary Summary { get { return summary; } set { summary = value; } }

		private string type = "";
		private string id = "";
        private Header header = new Header();
		private LineItem[] items;
		private Summary summary = new Summary();
	}


}
