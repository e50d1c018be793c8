/*
 * Holds a reference number, a line number and a Date, with a Type attribute.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class ReferenceDate
	{
		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }

		[XmlElement("Reference-No")]
		public string ReferenceNo { get { return refNr; } set { refNr = value; } }

		[XmlElement("Line-No")]
		public string LineNo { get { return lineNr; } set { lineNr = value; } }


		[XmlElement("Date")]
		public Date Date { get { return refDate; } set { refDate = value; } }

		/// <summary>
		/// type starts null, so the Type attribute is left out until it is set. The Date child
		/// starts as a new Date, so it is always written.
		/// </summary>
		private string type;
		private string refNr = "";
		private string lineNr = "";
		private Date refDate = new Date();
	}
}
