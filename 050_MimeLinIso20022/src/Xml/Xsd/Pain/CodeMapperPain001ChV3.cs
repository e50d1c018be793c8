/*
 * Converts values in both directions between the domain enums of MimeLin.Iso20022.Data and the
 * code enums or code strings of the Pain_001_001_09_ch_03 types, with a pair of static methods per
 * concept plus two predicates over Zahlungsart. Outgoing methods take a domain value and return a
 * schema enum or code string; incoming methods take a schema enum or text and return the domain
 * value. Unmatched input raises a ParserException wrapping an ArgumentOutOfRangeException, except
 * that GetWaehrung wraps an ArgumentNullException for blank custom currency text and
 * GetWaehrungCode returns AndereWaehrung for unknown nonblank text. The class holds no state, so
 * calls are independent and may come in any order.
 */
using MimeLin.Exception;
using MimeLin.Iso20022.Data;
using MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_09_ch_03;
using System;
using System.Globalization;

namespace MimeLin.Iso20022.Xml.Xsd.Pain
{
	public static class CodeMapperPain001ChV3
	{
		#region PaymentInformation

		/// <summary>
		/// Only Überweisung and Checkzahlungen map; any other Zahlungsmethode member, or an
		/// undefined cast value, reaches the default and throws.
		/// </summary>
		public static PaymentMethod3Code GetPaymentMethodCode(Zahlungsmethode zahlungsmethode)
		{
			switch (zahlungsmethode)
			{
				case Zahlungsmethode.Überweisung:
					return PaymentMethod3Code.TRF;
				case Zahlungsmethode.Checkzahlungen:
					return PaymentMethod3Code.CHK;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(zahlungsmethode), string.Format(CultureInfo.InvariantCulture, "Unknown Zahlungsmethode: {0}", zahlungsmethode)));
			}
		}

		/// <summary>
		/// Both TRA and TRF map to Überweisung, so this is not the inverse of GetPaymentMethodCode:
		/// TRA gives Überweisung, which maps back to TRF, so a round trip changes the code.
		/// </summary>
		public static Zahlungsmethode GetZahlungsmethode(PaymentMethod3Code paymentMethod)
		{
			switch (paymentMethod)
			{
				case PaymentMethod3Code.TRA:
					return Zahlungsmethode.Überweisung;
				case PaymentMethod3Code.TRF:
					return Zahlungsmethode.Überweisung;
				case PaymentMethod3Code.CHK:
					return Zahlungsmethode.Checkzahlungen;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(paymentMethod), string.Format(CultureInfo.InvariantCulture, "Unknown PaymentMethod: {0}", paymentMethod)));
			}
		}

		/// <summary>
		/// Only HIGH and NORM are accepted; any other Priority2Code value throws rather than
		/// falling back to Normal.
		/// </summary>
		public static Verarbeitungsprioritaet GetVerarbeitungsprioritaet(Priority2Code priorityCode)
		{
			switch (priorityCode)
			{
				case Priority2Code.HIGH:
					return Verarbeitungsprioritaet.Hoch;
				case Priority2Code.NORM:
					return Verarbeitungsprioritaet.Normal;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(priorityCode), string.Format(CultureInfo.InvariantCulture, "Unknown PriorityCode: {0}", priorityCode)));
			}
		}

		/// <summary>
		/// Inverse of GetVerarbeitungsprioritaet for the two supported levels, so Hoch and HIGH or
		/// Normal and NORM round-trip unchanged.
		/// </summary>
		public static Priority2Code GetPriorityCode(Verarbeitungsprioritaet verarbeitungsprioritaet)
		{
			switch (verarbeitungsprioritaet)
			{
				case Verarbeitungsprioritaet.Normal:
					return Priority2Code.NORM;
				case Verarbeitungsprioritaet.Hoch:
					return Priority2Code.HIGH;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(verarbeitungsprioritaet), string.Format(CultureInfo.InvariantCulture, "Unknown Verarbeitungspriorität: {0}", verarbeitungsprioritaet)));
			}
		}

		#endregion PaymentInformation

		#region PaymentTypeInformation

		/// <summary>
		/// Produces the currency string to write: fixed codes for the two known currencies, and for
		/// AndereWaehrung the caller's text, which is required because the enum alone carries no
		/// code.
		/// </summary>
		public static string GetWaehrung(Waehrung waehrungCode, string waehrungText)
		{
			switch (waehrungCode)
			{
				case Waehrung.AndereWaehrung:
					// Null, empty or whitespace-only text throws; otherwise the text is returned
					// exactly as given, without upper-casing or trimming, so "usd " stays "usd ".
					if (string.IsNullOrWhiteSpace(waehrungText))
						throw new ParserException(new ArgumentNullException(nameof(waehrungText), string.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0} => '{1}'", waehrungCode, waehrungText)));

					return waehrungText;

				case Waehrung.SchweizerFranken:
					return "CHF";

				case Waehrung.Euro:
					return "EUR";

				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(waehrungCode), string.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0}", waehrungCode)));
			}
		}

		/// <summary>
		/// Classifies currency text after upper-casing and trimming: "chf " becomes "CHF" and gives
		/// SchweizerFranken, while "usd" gives AndereWaehrung. The text itself is not returned, so
		/// a caller that needs it again for GetWaehrung must keep the original string. A null
		/// argument fails at ToUpper with a NullReferenceException before the switch.
		/// </summary>
		public static Waehrung GetWaehrungCode(string waehrung)
		{
			switch (waehrung.ToUpper().Trim())
			{
				case "CHF":
					return Waehrung.SchweizerFranken;
				case "EUR":
					return Waehrung.Euro;
				// Reached for empty or whitespace-only input, because Trim reduces "   " to "";
				// without this case such input would be classed as AndereWaehrung.
				case "":
					throw new ParserException(new ArgumentOutOfRangeException(nameof(waehrung), string.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0}", waehrung)));

				default:
					return Waehrung.AndereWaehrung;
			}
		}

		/// <summary>
		/// Each ServiceLevel member maps to a string spelled the same as the member name; other
		/// values throw.
		/// </summary>
		public static string GetServiceLevel(ServiceLevel serviceLevelCode)
		{
			switch (serviceLevelCode)
			{
				case ServiceLevel.SEPA:
					return "SEPA";
				case ServiceLevel.PRPT:
					return "PRPT";
				case ServiceLevel.SDVA:
					return "SDVA";
				case ServiceLevel.URGP:
					return "URGP";
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(serviceLevelCode), string.Format(CultureInfo.InvariantCulture, "Unknown Service Level: {0}", serviceLevelCode)));
			}
		}

		/// <summary>
		/// Matching is case-insensitive with surrounding whitespace ignored, so " sepa" yields
		/// ServiceLevel.SEPA; unlike GetWaehrungCode, unknown text throws instead of falling back.
		/// Null input fails at ToUpper.
		/// </summary>
		public static ServiceLevel GetServiceLevelCode(string serviceLevel)
		{
			switch (serviceLevel.ToUpper().Trim())
			{
				case "SEPA":
					return ServiceLevel.SEPA;
				case "PRPT":
					return ServiceLevel.PRPT;
				case "SDVA":
					return ServiceLevel.SDVA;
				case "URGP":
					return ServiceLevel.URGP;

				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(serviceLevel), string.Format(CultureInfo.InvariantCulture, "Unknown Service Level: {0}", serviceLevel)));
			}
		}

		/// <summary>
		/// Five local instrument codes are supported, each written as its member name.
		/// </summary>
		public static string GetLocalInstrument(LocalInstrument localInstrumentCode)
		{
			switch (localInstrumentCode)
			{
				case LocalInstrument.CH01:
					return "CH01";
				case LocalInstrument.CH02:
					return "CH02";
				case LocalInstrument.CH03:
					return "CH03";
				case LocalInstrument.CHE1:
					return "CHE1";
				case LocalInstrument.CHE2:
					return "CHE2";
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(localInstrumentCode), string.Format(CultureInfo.InvariantCulture, "Unknown Local Instrument: {0}", localInstrumentCode)));
			}
		}

		/// <summary>
		/// Normalises with ToUpper and Trim, so "che1 " gives CHE1; any other text, including an
		/// empty string, throws.
		/// </summary>
		public static LocalInstrument GetLocalInstrumentCode(string localInstrument)
		{
			switch (localInstrument.ToUpper().Trim())
			{
				case "CH01":
					return LocalInstrument.CH01;
				case "CH02":
					return LocalInstrument.CH02;
				case "CH03":
					return LocalInstrument.CH03;
				case "CHE1":
					return LocalInstrument.CHE1;
				case "CHE2":
					return LocalInstrument.CHE2;

				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(localInstrument), string.Format(CultureInfo.InvariantCulture, "Unknown Local Instrument: {0}", localInstrument)));
			}
		}

		/// <summary>
		/// Only SALA and PENS are supported for the category purpose.
		/// </summary>
		public static string GetCategoryPurpose(CategoryPurpose categoryPurposeCode)
		{
			switch (categoryPurposeCode)
			{
				case CategoryPurpose.SALA:
					return "SALA";
				case CategoryPurpose.PENS:
					return "PENS";
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(categoryPurposeCode), string.Format(CultureInfo.InvariantCulture, "Unknown Category Purpose: {0}", categoryPurposeCode)));
			}
		}

		/// <summary>
		/// Same normalisation as the other string parsers: "sala" gives SALA, while text outside
		/// the two codes throws.
		/// </summary>
		public static CategoryPurpose GetCategoryPurposeCode(string categoryPurpose)
		{
			switch (categoryPurpose.ToUpper().Trim())
			{
				case "SALA":
					return CategoryPurpose.SALA;
				case "PENS":
					return CategoryPurpose.PENS;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(categoryPurpose), string.Format(CultureInfo.InvariantCulture, "Unknown Category Purpose: {0}", categoryPurpose)));
			}
		}
		#endregion PaymentTypeInformation

		#region CreditTransferTransactionInformation

		/// <summary>
		/// A one-to-one mapping of the four charge rules, so it and GetSpesenregelung are exact
		/// inverses.
		/// </summary>
		public static ChargeBearerType1Code GetChargeBearerTypeCode(Spesenregelung spesenregelung)
		{
			switch (spesenregelung)
			{
				case Spesenregelung.DebitorZahlt:
					return ChargeBearerType1Code.DEBT;
				case Spesenregelung.KreditorZahlt:
					return ChargeBearerType1Code.CRED;
				case Spesenregelung.Gemeinsam:
					return ChargeBearerType1Code.SHAR;
				case Spesenregelung.NachVereinbarung:
					return ChargeBearerType1Code.SLEV;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(spesenregelung), String.Format(CultureInfo.InvariantCulture, "Unknown Spesenregelung: {0}", spesenregelung)));
			}
		}

		/// <summary>
		/// Reverse of GetChargeBearerTypeCode; every supported code round-trips, for example SHAR
		/// to Gemeinsam and back to SHAR.
		/// </summary>
		public static Spesenregelung GetSpesenregelung(ChargeBearerType1Code chargeBearerTypeCode)
		{
			switch (chargeBearerTypeCode)
			{
				case ChargeBearerType1Code.DEBT:
					return Spesenregelung.DebitorZahlt;
				case ChargeBearerType1Code.CRED:
					return Spesenregelung.KreditorZahlt;
				case ChargeBearerType1Code.SHAR:
					return Spesenregelung.Gemeinsam;
				case ChargeBearerType1Code.SLEV:
					return Spesenregelung.NachVereinbarung;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(chargeBearerTypeCode), string.Format(CultureInfo.InvariantCulture, "Unknown ChargeBearerTypeCode: {0}", chargeBearerTypeCode)));
			}
		}

		/// <summary>
		/// Four notification codes are supported, each written as its member name.
		/// </summary>
		public static string GetAnzeigesteuerung(Anzeigesteuerung anzeigesteuerungCode)
		{
			switch (anzeigesteuerungCode)
			{
				case Anzeigesteuerung.NOA:
					return "NOA";
				case Anzeigesteuerung.SIA:
					return "SIA";
				case Anzeigesteuerung.CND:
					return "CND";
				case Anzeigesteuerung.CWD:
					return "CWD";
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(anzeigesteuerungCode), string.Format(CultureInfo.InvariantCulture, "Unknown Anzeigesteuerung: {0}", anzeigesteuerungCode)));
			}
		}

		/// <summary>
		/// Upper-cases and trims before matching, so " cwd" gives CWD; other text throws.
		/// </summary>
		public static Anzeigesteuerung GetAnzeigesteuerungCode(string anzeigesteuerung)
		{
			switch (anzeigesteuerung.ToUpper().Trim())
			{
				case "NOA":
					return Anzeigesteuerung.NOA;
				case "SIA":
					return Anzeigesteuerung.SIA;
				case "CND":
					return Anzeigesteuerung.CND;
				case "CWD":
					return Anzeigesteuerung.CWD;

				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(anzeigesteuerung), string.Format(CultureInfo.InvariantCulture, "Unknown Anzeigesteuerung: {0}", anzeigesteuerung)));
			}
		}

		/// <summary>
		/// Uses the same two codes as GetCategoryPurpose but a separate Purpose enum, so values of
		/// the two enums are not interchangeable.
		/// </summary>
		public static string GetPurpose(Purpose purposeCode)
		{
			switch (purposeCode)
			{
				case Purpose.SALA:
					return "SALA";
				case Purpose.PENS:
					return "PENS";
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(purposeCode), string.Format(CultureInfo.InvariantCulture, "Unknown Purpose: {0}", purposeCode)));
			}
		}

		/// <summary>
		/// Parses the transaction-level purpose; "pens " normalises to "PENS" and gives
		/// Purpose.PENS, and anything else throws.
		/// </summary>
		public static Purpose GetPurposeCode(string purpose)
		{
			switch (purpose.ToUpper().Trim())
			{
				case "SALA":
					return Purpose.SALA;
				case "PENS":
					return Purpose.PENS;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(purpose), string.Format(CultureInfo.InvariantCulture, "Unknown Purpose: {0}", purpose)));
			}
		}

		#endregion CreditTransferTransactionInformation

		/// <summary>
		/// Returns true for the four domestic Zahlungsart values and false for the two foreign
		/// ones; any other value throws, so a new Zahlungsart member must be listed here before
		/// this method accepts it.
		/// </summary>
		public static bool IsZahlungsempfaengerInDerSchweiz(Zahlungsart zahlungsart)
		{
			// The initial false is never returned as is, because each listed case assigns the flag
			// and every other value throws.
			bool isSchweiz = false;

			switch (zahlungsart)
			{
				case Zahlungsart.BankzahlungAnFinanzinstitutInland:
				case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
				case Zahlungsart.EsZahlungAnPostInland:
				case Zahlungsart.EsZahlungAnFinanzinstitutInland:
					isSchweiz = true;
					break;
				case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
				case Zahlungsart.ZahlungAnFinanzinstitutAusland:
					isSchweiz = false;
					break;
				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(zahlungsart), string.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
			}
			return isSchweiz;
		}

		/// <summary>
		/// Only EsrZahlungAnFinanzinstitutInland counts; the two EsZahlung values are a separate
		/// kind and return false. The same six Zahlungsart values are listed as in
		/// IsZahlungsempfaengerInDerSchweiz, so a member added to the enum must be added to both
		/// methods or both throw.
		/// </summary>
		public static bool IsEsrZahlung(Zahlungsart zahlungsart)
		{
			bool isEsr = false;

			switch (zahlungsart)
			{
				case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
					isEsr = true;
					break;
				case Zahlungsart.EsZahlungAnPostInland:
				case Zahlungsart.EsZahlungAnFinanzinstitutInland:
				case Zahlungsart.BankzahlungAnFinanzinstitutInland:
				case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
				case Zahlungsart.ZahlungAnFinanzinstitutAusland:
					isEsr = false;
					break;

				default:
					throw new ParserException(new ArgumentOutOfRangeException(nameof(zahlungsart), string.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
			}

			return isEsr;
		}
	}
}
