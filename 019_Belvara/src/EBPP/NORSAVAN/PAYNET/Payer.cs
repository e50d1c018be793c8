/*
 * Describes the paying party: tax number, party identifier, optional alias, name and address, and
 * bank details.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Payer
	{
		[XmlElement("Tax-No")]
		public string TaxNo { get { return taxNo; } set { taxNo = value; } }

		[XmlElement("PARTY-ID")]
		public PID PartyId { get { return partyId; } set { partyId = value; } }

		[XmlElement("ALIAS")]
		public Line32 Alias { get { return alias; } set { alias = value; } }

		[XmlElement("NAME-ADDRESS")]
		public NameAddress NameAddress { get { return addr; } set { addr = value; } }

		[XmlElement("BANK-INFO")]
		public BankInfo BankInfo { get { return bkInfo; } set { bkInfo = value; } }



		private string taxNo = "";
		private PID partyId = new PID();
		/// <summary>
		/// alias starts null, so ALIAS is written only after a Line32 is assigned. The other
		/// members start as instances and are always written.
		/// </summary>
		private Line32 alias;
		private NameAddress addr = new NameAddress();
		private BankInfo bkInfo = new BankInfo();

	}

}
