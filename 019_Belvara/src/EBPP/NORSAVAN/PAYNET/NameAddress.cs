/*
 * Holds a name-and-address block. Name and street are split into Line-35 lines, and city, state,
 * zip and country are plain elements.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class NameAddress
	{
		[XmlAttribute("Format")]
		public string Format { get { return format; } set { format = value; } }


		[XmlElement("NAME")] 
		public Line32 Name { get { return name; } set { name = value; } }

		[XmlElement("STREET")]
		public Line32 Street { get { return street; } set { street = value; } }

		[XmlElement("City")]
		public string City { get { return city; } set { city = value; } }

		[XmlElement("State")]
		public string State { get { return state; } set { state = value; } }

		[XmlElement("Zip")]
		public string Zip { get { return zip; } set { zip = value; } }

		[XmlElement("Country")]
		public string Country { get { return country; } set { country = value; } }

		/// <summary>
		/// format starts null, so the Format attribute is left out until it is set.
		/// </summary>
		private string format;
		/// <summary>
		/// Name and Street start as Line32 instances, so their elements are always written, each
		/// with its item type code.
		/// </summary>
		private Line32 name = new Line32();
		private Line32 street = new Line32();
		private string city = "";
		private string state = "";
		private string zip = "";
		private string country = "";
	}
}
