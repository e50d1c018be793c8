/*
 * Holds one payment of a run: its kind, currency, amount, the creditor's address and accounts, the
 * creditor's bank, and the reference.
 */
namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// One payment of a payment run. The identifications are set when the run is converted into a payment order.
	/// </summary>
	public class ZahlungslaufTransaktion
	{
		public Zahlungsart Zahlungsart { get; set; }

		public Waehrung Waehrung { get; set; }

		/// <summary>
		/// This currency text sits next to the Waehrung enum, and nothing here keeps the two in
		/// step.
		/// </summary>
		public string WaehrungText { get; set; }

		public bool IsSalaerzahlung { get; set; }

		public decimal Betrag { get; set; }

		public string ZahlungsempfaengerName { get; set; }

		public string ZahlungsempfaengerAdresseStrasse { get; set; }

		public string ZahlungsempfaengerAdresseHausnummer { get; set; }

		public string ZahlungsempfaengerAdressePlz { get; set; }

		public string ZahlungsempfaengerAdresseOrt { get; set; }

		public string ZahlungsempfaengerAdresseLand { get; set; }

		public string ZahlungsempfaengerKontoNr { get; set; }

		public string ZahlungsempfaengerIbanNr { get; set; }

		/// <summary>
		/// This is kept apart from ZahlungsempfaengerIbanNr, so a transaction can carry both.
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
		/// These three are null until a caller assigns them. Nothing here generates them, unlike
		/// Zahlungspflichtiger and Zahlungsempfaenger, which draw GUIDs in their constructors.
		/// </summary>
		public string PaymentInformationIdentification { get; set; }

		public string InstructionIdentification { get; set; }

		public string EndToEndIdentification { get; set; }
	}
}
