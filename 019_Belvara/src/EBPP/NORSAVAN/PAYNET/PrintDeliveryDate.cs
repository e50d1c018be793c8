/*
 * Pairs a Date with an optional No-Print flag. The flag is written as an empty element only when
 * dontPrint is true.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class PrintDeliveryDate
	{
		[XmlElement("Date")]
		public Date Date { get { return pDate; } set { pDate = value; } }

		/// <summary>
		/// Any non-null object read from the XML sets dontPrint. Returning null while it is false
		/// leaves the element out.
		/// </summary>
		[XmlElement("No-Print")]
		public object NoPrint
		{
			get { if(dontPrint) return new Object(); else return null; }
			set { if(value != null) dontPrint = true; else dontPrint = false; }
			}

		[XmlIgnore]
		public bool DontPrint { get { return dontPrint; } set { dontPrint = value; } }

		private Date pDate = new Date();
		private bool dontPrint = false;


	}
}
