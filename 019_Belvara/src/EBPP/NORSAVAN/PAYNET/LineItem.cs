/*
 * Describes one invoice line. It holds line number and action attributes, identifiers,
 * descriptions, references, dates, delivery terms, quantities, prices, amounts, allowances or
 * charges, tax and free text. Every collection is an array. Each child object starts null and is
 * left out of the output until it is assigned.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class LineItem
	{
		[XmlAttribute("Line-Number")]
		public string LineNr { get { return lineNr; } set { lineNr = value; } }

		[XmlAttribute("Action-Request")]
		public string ActionRequest { get { return actReq; } set { actReq = value; } }


		/// <summary>
		/// XmlArray writes an ITEM-ID wrapper element. Each entry inside it is named Item-Id
		/// because of the XmlType on ItemId. The other arrays below use XmlElement and are written
		/// as repeated elements with no wrapper.
		/// </summary>
		[XmlArray("ITEM-ID")]
		public ItemId[] Id { get { return id; } set { id = value; } }
		[XmlElement("ITEM-DESCRIPTION")]
		public Line32[] Description { get { return desc; } set { desc = value; } }
		[XmlElement("ITEM-REFERENCE")]
		public CommonReference[] ItemReference { get { return itemRef; } set { itemRef = value; } }
		/// <summary>
		/// Item dates reuse CommonReference, so each one carries a Type, a Which and a
		/// REFERENCE-DATE like the item references.
		/// </summary>
		[XmlElement("ITEM-DATE")]
		public CommonReference[] ItemDate { get { return itemDate; } set { itemDate = value; } }
		[XmlElement("DELIVERY-TERMS")]
		public Line70 DeliveryTerms { get { return delTerms; } set { delTerms = value; } }
		[XmlElement("Quantity")]
		public QuantityPrice[] Quantity { get { return quant; } set { quant = value; } }
		[XmlElement("Price")]
		public QuantityPrice[] Price { get { return price; } set { price = value; } }
		[XmlElement("ITEM-AMOUNT")]
		public ExtendedAmount[] Amount { get { return betrag; } set { betrag = value; } }
		[XmlElement("ALLOWANCE-OR-CHARGE")]
		public AllowanceCharge[] Alc { get { return alc; } set { alc = value; } }
		[XmlElement("TAX")]
		public Tax Tax { get { return tax; } set { tax = value; } }
		[XmlElement("ITEM-TEXT")]
		public Line70[] Text { get { return text; } set { text = value; } }

		/// <summary>
		/// Only the two attribute strings start non-null. Every other member starts null, so a
		/// fresh line item writes just the LINE-ITEM element and its attributes.
		/// </summary>
		private string lineNr = "";
		private string actReq = "";
		private ItemId[] id;
		private Line32[] desc;
		private CommonReference[] itemRef;
		private CommonReference[] itemDate;
		private Line70 delTerms;
		private QuantityPrice[] quant;
		private QuantityPrice[] price;
		private ExtendedAmount[] betrag;
		private AllowanceCharge[] alc;
		private Tax tax;
		private Line70[] text;
	}
}
