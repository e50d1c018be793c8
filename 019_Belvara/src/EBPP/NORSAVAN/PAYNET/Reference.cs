/*
 * Gathers an invoice's references: invoice and transaction references, a Back-Pack presence flag,
 * orders, delivery notes, a reminder and other references. Lists of orders, delivery notes and
 * other references are written as repeated elements.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Reference
	{
		[XmlElement("INVOICE-REFERENCE")]
		public CommonReference InvoiceReference { get { return invRef; } set { invRef = value; } }

		[XmlElement("TRX-REFERENCE")]
		public CommonReference TransactionReference { get { return trxRef; } set { trxRef = value; } }

		/// <summary>
		/// Back-Pack is written only while hasBackpack is true. On reading, the element being
		/// present sets hasBackpack.
		/// </summary>
		[XmlElement("Back-Pack")]
		public object Backpack
		{
			get { if(hasBackpack) return new Object(); else return null; }
			set { if(value != null) hasBackpack = true; else hasBackpack = false; }
			}


		[XmlElement("ORDER")]
		public CommonReference[] Orders { get { return orders; } set { orders = value; } }

		[XmlElement("DELIVERY-NOTE")]
		public CommonReference[] DeliveryNote { get { return delNote; } set { delNote = value; } }

		[XmlElement("REMINDER")]
		public CommonReference Reminder { get { return reminder; } set { reminder = value; } }

		[XmlElement("OTHER-REFERENCE")]
		public CommonReference[] OtherReference { get { return otherRef; } set { otherRef = value; } }

		

		[XmlIgnore]
		public bool HasBackpack { get { return hasBackpack; } set { hasBackpack = value; } }


		/// <summary>
		/// Only the invoice reference starts as an instance. Every other reference is null and is
		/// left out until it is assigned.
		/// </summary>
		private CommonReference invRef = new CommonReference();
		private CommonReference trxRef;
		private bool hasBackpack = false;
		private CommonReference[] orders;
		private CommonReference[] delNote;
		private CommonReference reminder;
		private CommonReference[] otherRef;

	}
}
