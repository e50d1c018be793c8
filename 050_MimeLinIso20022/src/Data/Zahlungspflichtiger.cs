/*
 * A debtor block of the payment order gets its own payment information identification when it is
 * created. It holds one execution date, the debtor's account and bank, and optional codes, and it
 * collects its creditor entries in a list that is never null.
 */
using System;
using System.Collections.Generic;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Debtor block (B-level) of a payment order with its creditor entries (C-level).
	/// </summary>
	public class Zahlungspflichtiger
	{
		public Zahlungspflichtiger()
		{
			// Format "N" gives 32 hex digits without hyphens; the private setter keeps the value
			// fixed for this block.
			PaymentInformationIdentification = Guid.NewGuid().ToString("N");
			ZahlungsempfaengerTransaktionen = new List<Zahlungsempfaenger>();
		}

		public string PaymentInformationIdentification { get; private set; }

		public Zahlungsmethode Zahlungsmethode { get; set; }

		public bool Sammelbuchung { get; set; }

		/// <summary>
		/// These nullable codes use null to mean not set.
		/// </summary>
		public Anzeigesteuerung? Anzeigesteuerung { get; set; }

		public Verarbeitungsprioritaet? Verarbeitungsprioritaet { get; set; }

		public ServiceLevel? ServiceLevel { get; set; }

		public LocalInstrument? LocalInstrument { get; set; }

		public CategoryPurpose? CategoryPurpose { get; set; }

		/// <summary>
		/// If it is never assigned, this holds DateTime.MinValue.
		/// </summary>
		public DateTime Ausfuehrungsdatum { get; set; }

		public string ZahlungspflichtigerName { get; set; }

		public string ZahlungspflichtigerKontoNr { get; set; }

		public bool ZahlungspflichtigerKontoNrIsIban { get; set; }

		public string ZahlungspflichtigerBankPostName { get; set; }

		public string ZahlungspflichtigerBankPostAdresseStrasse { get; set; }

		public string ZahlungspflichtigerBankPostAdresseHausnummer { get; set; }

		public string ZahlungspflichtigerBankPostAdressePostfach { get; set; }

		public string ZahlungspflichtigerBankPostAdressePlzOrt { get; set; }

		public string ZahlungspflichtigerBankPostAdresseLand { get; set; }

		public string ZahlungspflichtigerBankPostBic { get; set; }

		public string ZahlungspflichtigerBankPostBc { get; set; }

		public List<Zahlungsempfaenger> ZahlungsempfaengerTransaktionen { get; private set; }
	}
}
