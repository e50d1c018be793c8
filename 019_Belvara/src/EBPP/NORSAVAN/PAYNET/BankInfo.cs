/*
 * Groups an account number, an account name and a nested BankId under one bank-info element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class BankInfo
	{
		[XmlElement("Acct-No")]
		public string AccountNr { get { return ktoNr; } set { ktoNr = value; } }

		[XmlElement("Acct-Name")]
		public string AccountName { get { return ktoName; } set { ktoName = value; } }

		[XmlElement("BankId")]
		public BankId BankId { get { return bankId; } set { bankId = value; } }

	

		private string ktoNr = "";
		private string ktoName = "";
		/// <summary>
		/// BankId starts as an empty instance, so the BankId element is written even when nothing
		/// was assigned to it.
		/// </summary>
		private BankId bankId = new BankId();
	}
}
