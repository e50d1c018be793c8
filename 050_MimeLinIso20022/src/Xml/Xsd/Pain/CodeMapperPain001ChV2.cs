/*
 * Converts values between the library's German-named domain enums and the pain.001.001.03 CH-02
 * schema types, in both directions. Schema types are either generated code enums or plain code
 * strings. Methods come in pairs: one turns a domain value into the schema form for writing, the
 * other turns a schema value or text back into the domain enum for reading. Each method is a
 * stateless switch, so the pairs can be called in any order. Any value without a mapping ends in a
 * ParserException that wraps the underlying argument exception, so callers catch one exception
 * type whatever the field.
 */
using MimeLin.Iso20022.Data;
using MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_03_ch_02;
using System;
using System.Globalization;
using MimeLin.Exception;

namespace MimeLin.Iso20022.Xml.Xsd.Pain
{
    public static class CodeMapperPain001ChV2
    {
        /// <summary>
        /// Only Überweisung and Checkzahlungen have a schema code here; any other Zahlungsmethode
        /// value, including an undefined cast integer, reaches the default branch and throws.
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
                    throw new ParserException(new ArgumentOutOfRangeException("zahlungsmethode", String.Format(CultureInfo.InvariantCulture, "Unknown Zahlungsmethode: {0}", zahlungsmethode)));
            }
        }

        /// <summary>
        /// Reading accepts both TRA and TRF as Überweisung, but GetPaymentMethodCode writes
        /// Überweisung back as TRF only. So a TRA read and then written out comes back as TRF.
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
                    throw new ParserException(new ArgumentOutOfRangeException("paymentMethod", String.Format(CultureInfo.InvariantCulture, "Unknown PaymentMethod: {0}", paymentMethod)));
            }
        }

        /// <summary>
        /// Schema to domain for priority; only HIGH and NORM are handled, and any other
        /// Priority2Code value throws rather than falling back to Normal.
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
                    throw new ParserException(new ArgumentOutOfRangeException("priorityCode", String.Format(CultureInfo.InvariantCulture, "Unknown PriorityCode: {0}", priorityCode)));
            }
        }

        /// <summary>
        /// Inverse of GetVerarbeitungsprioritaet; the two mappings are one-to-one, so a round trip
        /// returns the starting value.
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
                    throw new ParserException(new ArgumentOutOfRangeException("verarbeitungsprioritaet", String.Format(CultureInfo.InvariantCulture, "Unknown Verarbeitungspriorität: {0}", verarbeitungsprioritaet)));
            }
        }

        /// <summary>
        /// Produces the currency text for the document. waehrungText is consulted only for
        /// AndereWaehrung; for the named currencies it is ignored, so (Euro, "USD") returns "EUR".
        /// </summary>
        public static string GetWaehrung(Waehrung waehrungCode, string waehrungText)
        {
            switch (waehrungCode)
            {
                // AndereWaehrung carries no currency of its own, so the caller must pass the
                // actual code as text and it is returned unchanged, without trimming or
                // upper-casing.
                case Waehrung.AndereWaehrung:
                    // Null, empty and whitespace-only text all fail here, wrapped as an
                    // ArgumentNullException rather than an out-of-range error.
                    if (String.IsNullOrWhiteSpace(waehrungText))
                        throw new ParserException(new ArgumentNullException("waehrungText", String.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0} => '{1}'", waehrungCode, waehrungText)));
                    return waehrungText;

                case Waehrung.SchweizerFranken:
                    return "CHF";

                case Waehrung.Euro:
                    return "EUR";

                default:
                    throw new ParserException(new ArgumentOutOfRangeException("waehrungCode", String.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0}", waehrungCode)));
            }
        }

        /// <summary>
        /// Reverse of GetWaehrung, but it returns only the category, so for AndereWaehrung the
        /// caller must keep the original string itself. Input is upper-cased and trimmed first, so
        /// " chf " gives SchweizerFranken. A null argument fails inside ToUpper before the switch
        /// is reached.
        /// </summary>
        public static Waehrung GetWaehrungCode(string waehrung)
        {
            switch (waehrung.ToUpper().Trim())
            {
                case "CHF": return Waehrung.SchweizerFranken;
                case "EUR": return Waehrung.Euro;
                // Whitespace-only input trims to the empty string and lands here, matching the
                // rejection rule in GetWaehrung. The message shows the untrimmed value.
                case "":    throw new ParserException(new ArgumentOutOfRangeException("waehrung", String.Format(CultureInfo.InvariantCulture, "Unknown Währung: {0}", waehrung)));
                // Any other non-empty text, for example "usd" or even "XX", is accepted as
                // AndereWaehrung; no currency-code format check happens here.
                default:    return Waehrung.AndereWaehrung;
            }
        }

        /// <summary>
        /// Each enum member is written as the string of its own name, so a new ServiceLevel member
        /// needs its own case or it throws.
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
                    throw new ParserException(new ArgumentOutOfRangeException("serviceLevelCode", String.Format(CultureInfo.InvariantCulture, "Unknown Service Level: {0}", serviceLevelCode)));
            }
        }

        /// <summary>
        /// Matching is case-insensitive and ignores surrounding spaces: " urgp " becomes "URGP" and
        /// maps to URGP. Unlike the currency reader, there is no catch-all, so unknown text throws.
        /// </summary>
        public static ServiceLevel GetServiceLevelCode(string serviceLevel)
        {
            switch (serviceLevel.ToUpper().Trim())
            {
                case "SEPA": return ServiceLevel.SEPA;
                case "PRPT": return ServiceLevel.PRPT;
                case "SDVA": return ServiceLevel.SDVA;
                case "URGP": return ServiceLevel.URGP;
                default:    throw new ParserException(new ArgumentOutOfRangeException("serviceLevel", String.Format(CultureInfo.InvariantCulture, "Unknown Service Level: {0}", serviceLevel)));
            }
        }

        /// <summary>
        /// Writes the local instrument code as the text of the enum member; the five listed values
        /// are the only ones accepted.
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
                    throw new ParserException(new ArgumentOutOfRangeException("localInstrumentCode", String.Format(CultureInfo.InvariantCulture, "Unknown Local Instrument: {0}", localInstrumentCode)));
            }
        }

        /// <summary>
        /// Normalised the same way as the other string readers, so "ch01 " maps to CH01. Null input
        /// fails in ToUpper rather than with a ParserException.
        /// </summary>
        public static LocalInstrument GetLocalInstrumentCode(string localInstrument)
        {
            switch (localInstrument.ToUpper().Trim())
            {
                case "CH01": return LocalInstrument.CH01;
                case "CH02": return LocalInstrument.CH02;
                case "CH03": return LocalInstrument.CH03;
                case "CHE1": return LocalInstrument.CHE1;
                case "CHE2": return LocalInstrument.CHE2;
                default:     throw new ParserException(new ArgumentOutOfRangeException("localInstrument", String.Format(CultureInfo.InvariantCulture, "Unknown Local Instrument: {0}", localInstrument)));
            }
        }

        /// <summary>
        /// Category purpose and Purpose below share the same two codes but are separate enums, each
        /// with its own mapping.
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
                    throw new ParserException(new ArgumentOutOfRangeException("categoryPurposeCode", String.Format(CultureInfo.InvariantCulture, "Unknown Category Purpose: {0}", categoryPurposeCode)));
            }
        }

        /// <summary>
        /// Only SALA and PENS are recognised after upper-casing and trimming; anything else,
        /// including empty text, throws.
        /// </summary>
        public static CategoryPurpose GetCategoryPurposeCode(string categoryPurpose)
        {
            switch (categoryPurpose.ToUpper().Trim())
            {
                case "SALA": return CategoryPurpose.SALA;
                case "PENS": return CategoryPurpose.PENS;
                default:     throw new ParserException(new ArgumentOutOfRangeException("categoryPurpose", String.Format(CultureInfo.InvariantCulture, "Unknown Category Purpose: {0}", categoryPurpose)));
            }
        }

        /// <summary>
        /// Writes the charge-bearer rule; the four domain values map one-to-one onto DEBT, CRED,
        /// SHAR and SLEV.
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
                    throw new ParserException(new ArgumentOutOfRangeException("spesenregelung", String.Format(CultureInfo.InvariantCulture, "Unknown Spesenregelung: {0}", spesenregelung)));
            }
        }

        /// <summary>
        /// Exact inverse of GetChargeBearerTypeCode, so converting either way and back returns the
        /// starting value.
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
                    throw new ParserException(new ArgumentOutOfRangeException("chargeBearerTypeCode", String.Format(CultureInfo.InvariantCulture, "Unknown ChargeBearerTypeCode: {0}", chargeBearerTypeCode)));
            }
        }

        /// <summary>
        /// Writes the notification code as the enum member's own name; only the four listed members
        /// are accepted.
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
                    throw new ParserException(new ArgumentOutOfRangeException("anzeigesteuerungCode", String.Format(CultureInfo.InvariantCulture, "Unknown Anzeigesteuerung: {0}", anzeigesteuerungCode)));
            }
        }

        /// <summary>
        /// Reads the notification code after upper-casing and trimming, so "cnd" maps to CND; text
        /// outside the four codes throws.
        /// </summary>
        public static Anzeigesteuerung GetAnzeigesteuerungCode(string anzeigesteuerung)
        {
            switch (anzeigesteuerung.ToUpper().Trim())
            {
                case "NOA": return Anzeigesteuerung.NOA;
                case "SIA": return Anzeigesteuerung.SIA;
                case "CND": return Anzeigesteuerung.CND;
                case "CWD": return Anzeigesteuerung.CWD;
                default:    throw new ParserException(new ArgumentOutOfRangeException("anzeigesteuerung", String.Format(CultureInfo.InvariantCulture, "Unknown Anzeigesteuerung: {0}", anzeigesteuerung)));
            }
        }

        /// <summary>
        /// Same two codes as GetCategoryPurpose, but this takes the Purpose enum, so the two cannot
        /// be swapped for each other.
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
                    throw new ParserException(new ArgumentOutOfRangeException("purposeCode", String.Format(CultureInfo.InvariantCulture, "Unknown Purpose: {0}", purposeCode)));
            }
        }

        /// <summary>
        /// Reader for Purpose with the same normalisation; " pens" maps to PENS.
        /// </summary>
        public static Purpose GetPurposeCode(string purpose)
        {
            switch (purpose.ToUpper().Trim())
            {
                case "SALA": return Purpose.SALA;
                case "PENS": return Purpose.PENS;
                default:     throw new ParserException(new ArgumentOutOfRangeException("purpose", String.Format(CultureInfo.InvariantCulture, "Unknown Purpose: {0}", purpose)));
            }
        }
        
        /// <summary>
        /// Sorts payment kinds into domestic (the four Inland values, giving true) and foreign (the
        /// two Ausland values, giving false). A Zahlungsart not listed in either group throws
        /// rather than silently counting as foreign.
        /// </summary>
        public static bool IsZahlungsempfaengerInDerSchweiz(Zahlungsart zahlungsart)
        {
            bool isZahlungsempfaengerInDerSchweiz;
            switch (zahlungsart)
            {
                case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
                case Zahlungsart.EsZahlungAnFinanzinstitutInland:
                case Zahlungsart.BankzahlungAnFinanzinstitutInland:
                case Zahlungsart.EsZahlungAnPostInland:
                    isZahlungsempfaengerInDerSchweiz = true;
                    break;

                case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
                case Zahlungsart.ZahlungAnFinanzinstitutAusland:
                    isZahlungsempfaengerInDerSchweiz = false;
                    break;

                default:
                    // Reached by any Zahlungsart missing from both case groups, so a new member
                    // must be placed in one group before this method can classify it.
                    throw new ParserException(new ArgumentOutOfRangeException("zahlungsart", String.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
            }
            return isZahlungsempfaengerInDerSchweiz;
        }

        /// <summary>
        /// Only EsrZahlungAnFinanzinstitutInland counts as an ESR payment. The other five kinds are
        /// listed explicitly so that an unlisted value throws instead of defaulting to false.
        /// </summary>
        public static bool IsEsrZahlung(Zahlungsart zahlungsart)
        {
            bool isEsrZahlung;
            switch (zahlungsart)
            {
                case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
                    isEsrZahlung = true;
                    break;

                // The Es and Bankzahlung kinds are domestic (see IsZahlungsempfaengerInDerSchweiz)
                // but still return false here; being domestic does not make a payment an ESR
                // payment.
                case Zahlungsart.EsZahlungAnPostInland:
                case Zahlungsart.EsZahlungAnFinanzinstitutInland:
                case Zahlungsart.BankzahlungAnFinanzinstitutInland:
                case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
                case Zahlungsart.ZahlungAnFinanzinstitutAusland:
                    isEsrZahlung = false;
                    break;

                default:
                    throw new ParserException(new ArgumentOutOfRangeException("zahlungsart", String.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
            }
            return isEsrZahlung;
        }
    }
}
