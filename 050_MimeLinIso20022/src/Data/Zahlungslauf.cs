/*
 * A payment run groups its transactions by execution date. It holds the debtor account and bank,
 * the sender software and the display and charge settings that a payment order is built from.
 */
using System.Collections.Generic;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// A payment run of one debtor account: its transaction groups and the settings for the payment order.
	/// </summary>
	public class Zahlungslauf
	{
		public Zahlungslauf()
		{
			// The setter is private and the list is made here, so it is never null and callers add
			// groups to it.
			ZahlungslaufTransaktionGruppen = new List<ZahlungslaufTransaktionGruppe>();
		}

		public int ZahlungslaufNr { get; set; }

		/// <summary>
		/// Unlike Zahlungsauftrag, this identification has a public setter and starts as null.
		/// </summary>
		public string MessageIdentification { get; set; }

		public List<ZahlungslaufTransaktionGruppe> ZahlungslaufTransaktionGruppen { get; private set; }

		public string ZahlungspflichtigerName { get; set; }

		public string ZahlungspflichtigerKontoNr { get; set; }

		/// <summary>
		/// This flag tells how ZahlungspflichtigerKontoNr is to be read.
		/// </summary>
		public bool ZahlungspflichtigerKontoNrIsIban { get; set; }

		public string ZahlungspflichtigerBankPostName { get; set; }

		public string ZahlungspflichtigerBankPostAdresseStrasse { get; set; }

		public string ZahlungspflichtigerBankPostAdresseHausnummer { get; set; }

		public string ZahlungspflichtigerBankPostAdressePostfach { get; set; }

		public string ZahlungspflichtigerBankPostAdressePlzOrt { get; set; }

		public string ZahlungspflichtigerBankPostAdresseLand { get; set; }

		public string ZahlungspflichtigerBankPostBic { get; set; }

		public string ZahlungspflichtigerBankPostBc { get; set; }

		public string AbsenderSoftwareName { get; set; }

		public string AbsenderSoftwareVersion { get; set; }

		/// <summary>
		/// This enum and the next are not nullable, so when left unset they hold KeineAngaben.
		/// </summary>
		public BelastungsanzeigeSammelbuchung BelastungsanzeigeSammelbuchung { get; set; }

		public BelastungsanzeigeEinzelbuchung BelastungsanzeigeEinzelbuchung { get; set; }

		/// <summary>
		/// This is nullable, and null means no charge rule was given.
		/// </summary>
		public Spesenregelung? Spesenregelung { get; set; }
	}
}
