/*
 * Describes the billing party as XML: tax number, document reference, URL, party identifier, name
 * and address, and bank details.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
    public class Biller
	{
		[XmlElement("Tax-No")]
		public string TaxNo { get { return taxNo; } set { taxNo = value; } }

		[XmlElement("Doc-Reference")]
		public string DocReference { get { return docRef; } set { docRef = value; } }

		[XmlElement("Url")]
		public string Url { get { return url; } set { url = value; } }

		[XmlElement("PARTY-ID")]
		public PID PartyId { get { return partyId; } set { partyId = value; } }

		[XmlElement("NAME-ADDRESS")]
		public NameAddress NameAddress { get { return addr; } set { addr = value; } }

		[XmlElement("BANK-INFO")]
		public BankInfo BankInfo { get { return bkInfo; } set { bkInfo = value; } }

		private string taxNo = "";
		private string docRef = "";
		private string url = "";
		/// <summary>
		/// These nested objects start non-null, so the serializer writes PARTY-ID, NAME-ADDRESS and
		/// BANK-INFO even when they were never filled. Setting one of them to null leaves its
		/// element out.
		/// </summary>
		private PID partyId = new PID();
		private NameAddress addr = new NameAddress();
		private BankInfo bkInfo = new BankInfo();

	}
}
