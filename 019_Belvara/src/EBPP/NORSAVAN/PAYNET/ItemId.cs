/*
 * Holds an item identifier as element text with a Type attribute.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	/// <summary>
	/// This type name is the element name used for each entry in LineItem's ITEM-ID array.
	/// </summary>
	[XmlType("Item-Id")]
	public class ItemId
	{
		[XmlAttribute("Type")]
		public string Type { get { return type; } set { type = value; } }

		[XmlText]
		public string Id { get { return id; } set { id = value; } }

		private string type = "";
		private string id = "";
	}
}
