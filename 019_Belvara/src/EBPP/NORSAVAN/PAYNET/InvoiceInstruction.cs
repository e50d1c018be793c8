/*
 * Carries language, type and layout attributes for the invoice instruction element.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class InvoiceInstruction
	{
		[XmlAttribute("Language")]
		public string Language { get { return lang; } set { lang = value; } }

		[XmlAttribute("Ptt")]
		public string Type { get { return type; } set { type =value; } }

		/// <summary>
		/// Layout is an int, so it is always written and defaults to 0.
		/// </summary>
		[XmlAttribute("Layout-Id")]
		public int Layout { get { return layout; } set { layout = value; } }

		private string lang = "";
		private string type = "";
		private int layout;
	}
}
