/*
 * Pairs a reference type and a "Which" value with a ReferenceDate. Several of the invoice's
 * reference elements reuse this class.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class CommonReference
	{
		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }


		[XmlElement("Which")]
		public string Which { get { return which; } set { which = value; } }


		[XmlElement("REFERENCE-DATE")]
		public ReferenceDate ReferenceDate { get { return date; } set { date = value; } }

		/// <summary>
		/// type and which start null, so the Type attribute and the Which element are left out
		/// until they are assigned.
		/// </summary>
		private string type;
		private string which;
		private ReferenceDate date = new ReferenceDate();

	}
}
