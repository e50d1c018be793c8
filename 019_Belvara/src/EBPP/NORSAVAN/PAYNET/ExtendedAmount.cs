/*
 * Describes a typed amount with a print status, an optional Amount and a reference date.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class ExtendedAmount
	{
		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }

		[XmlAttribute("Print-Status")]
		public string PrintStatus { get { return status; } set { status = value; } }


		[XmlElement("Amount")]
        public Amount Amount { get { return betrag; } set { betrag = value; } }

		[XmlElement("REFERENCE-DATE")]
		public ReferenceDate ReferenceDate { get { return date; } set { date = value; } }

		private string type = "";
		private string status = "";
		/// <summary>
		/// betrag starts null, so the Amount element is written only after an Amount is assigned.
		/// </summary>
		private Amount betrag;
		private ReferenceDate date = new ReferenceDate();

	}
}
