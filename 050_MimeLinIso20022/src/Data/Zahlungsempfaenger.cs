/*
 * The creditor entry's two flags are fixed by the constructor. The constructor also draws a new
 * instruction identification and a new end-to-end identification. The caller sets every other
 * field.
 */
using System;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Creditor entry (C-level) of a payment order.
	/// </summary>
	public class Zahlungsempfaenger
	{
		public Zahlungsempfaenger(bool isEsrZahlung, bool isZahlungsempfaengerInDerSchweiz)
		{
			IsEsrZahlung = isEsrZahlung;
			IsZahlungsempfaengerInDerSchweiz = isZahlungsempfaengerInDerSchweiz;
			// Format "N" gives 32 hex digits without hyphens, and each new entry gets a new value
			// that cannot be changed later.
			InstructionIdentification = Guid.NewGuid().ToString("N");
			// This one has a public setter, so a caller can replace the generated value.
			EndToEndIdentification = Guid.NewGuid().ToString("N");
		}

		public bool IsEsrZahlung { get; private set; }

		public bool IsZahlungsempfaengerInDerSchweiz { get; private set; }

		public string InstructionIdentification { get; private set; }

		public string EndToEndIdentification { get; set; }

		public decimal Betrag { get; set; }

		public Waehrung BetragWaehrung { get; set; }

		/// <summary>
		/// This text sits next to the currency enum, and nothing here keeps the two in step.
		/// </summary>
		public string BetragWaehrungText { get; set; }

		public string ZahlungsempfaengerName { get; set; }

		public string ZahlungsempfaengerAdresseStrasse { get; set; }

		public string ZahlungsempfaengerAdresseHausnummer { get; set; }

		public string ZahlungsempfaengerAdressePlz { get; set; }

		public string ZahlungsempfaengerAdresseOrt { get; set; }

		public string ZahlungsempfaengerAdresseLand { get; set; }

		public string ZahlungsempfaengerKontoNr { get; set; }

		public string ZahlungsempfaengerIbanNr { get; set; }

		/// <summary>
		/// This is kept apart from ZahlungsempfaengerIbanNr, so an entry can carry both.
		/// </summary>
		public string ZahlungsempfaengerQrIbanNr { get; set; }

		public string ZahlungsempfaengerBankPostName { get; set; }

		public string ZahlungsempfaengerBankPostAdresseStrasse { get; set; }

		public string ZahlungsempfaengerBankPostAdresseHausnummer { get; set; }

		public string ZahlungsempfaengerBankPostAdressePostfach { get; set; }

		public string ZahlungsempfaengerBankPostAdressePlzOrt { get; set; }

		public string ZahlungsempfaengerBankPostAdresseLand { get; set; }

		public string ZahlungsempfaengerBankPostBic { get; set; }

		public string ZahlungsempfaengerBankPostBc { get; set; }

		public string ZahlungsempfaengerPostkontoDerBank { get; set; }

		public string Zahlungsreferenz { get; set; }

		public string QrReferenzTyp { get; set; }

		/// <summary>
		/// This and the following three properties are nullable, and null means the value was not
		/// set.
		/// </summary>
		public Purpose? Purpose { get; set; }

		public Spesenregelung? Spesenregelung { get; set; }

		public ServiceLevel? ServiceLevel { get; set; }

		public LocalInstrument? LocalInstrument { get; set; }
	}
}
