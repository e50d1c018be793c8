/*
 * Holds the invoice header: flags, message reference, print and delivery dates, instructions,
 * titles, references, the parties, the exchange rate and allowances or charges. Fields that start
 * null produce no element until they are assigned. Fields that start with an instance always
 * produce an element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class Header
    {
		[XmlElement("FUNCTION-FLAGS")]
        public FunctionFlags FunctionFlags { get { return flags; } set { flags = value; } }

		[XmlElement("MESSAGE-REFERENCE")]
		public CommonReference MessageReference { get { return msgRef; } set { msgRef = value; } }

		[XmlElement("PRINT-DATE")]
		public PrintDeliveryDate PrintDate { get { return printDate; } set { printDate = value; } }

		/// <summary>
		/// An array with XmlElement is written as repeated DELIVERI-DATE elements with no wrapper
		/// element. A null array writes none.
		/// </summary>
		[XmlElement("DELIVERI-DATE")]
		public PrintDeliveryDate[] DeliveryDate { get { return delDate; } set { delDate = value; } }

		[XmlElement("Invoice-Instr")]
		public InvoiceInstruction Instructions { get { return inst; } set { inst = value; } }

		[XmlElement("TITLE")]
		public Line70 Title { get { return title; } set { title = value; } }

		[XmlElement("GENERAL-INFO")]
		public Line70 GeneralInfo { get { return genInfo; } set { genInfo = value; } }

		[XmlElement("REFERENCE")]
		public Reference Reference { get { return invRef; } set { invRef = value; } }

		[XmlElement("BILLER")]
		public Biller Biller { get { return bil; } set { bil = value; } }

		/// <summary>
		/// The declarant reuses the Biller type, so it has the same child elements as BILLER.
		/// </summary>
		[XmlElement("DECLARANT")]
		public Biller Declarant { get { return decl; } set { decl = value; } }

		[XmlElement("PAYER")]
		public Payer Payer { get { return pay; } set { pay = value; } }

		[XmlElement("Exchange-Rate")]
		public ExchangeRate ExchangeRate { get { return rate; } set { rate = value; } }

		[XmlElement("ALLOWANCE-OR-CHARGE")]
		public AllowanceCharge[] Alc { get { return alc; } set { alc = value; } }


		/// <summary>
		/// flags, delDate, inst, title, genInfo, decl, rate and alc start null and are left out of
		/// the output until they are set. msgRef, printDate, invRef, bil and pay start as instances
		/// and are always written.
		/// </summary>
		private FunctionFlags flags;
		private CommonReference msgRef = new CommonReference();
		private PrintDeliveryDate printDate = new PrintDeliveryDate();
		private PrintDeliveryDate[] delDate;
		private InvoiceInstruction inst;
		private Line70 title;
		private Line70 genInfo;
		private Reference invRef = new Reference();
		private Biller bil = new Biller();
		private Biller decl;
		private Payer pay = new Payer();
		private ExchangeRate rate;
		private AllowanceCharge[] alc;

    }
}
