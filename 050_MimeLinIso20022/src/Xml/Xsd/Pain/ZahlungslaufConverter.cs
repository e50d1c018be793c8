/*
 * Turns a payment run into a payment order made of debtor blocks, each holding creditor
 * transactions, in the B-level and C-level shape named in the log messages.
 * ConvertToZahlungsauftrag first clears the salary flag on ESR payments to domestic financial
 * institutions. It then splits each transaction group by currency and salary flag and calls
 * CreateZahlungspflichtiger once per split, which in turn calls CreateZahlungsempfaenger once per
 * transaction. The remaining private methods map run and transaction settings (payment type, debit
 * advice, charges) to the order's enum values. The conversion also writes identifiers back into
 * the input: the message id onto the run, and the payment information, instruction and end-to-end
 * ids onto each transaction.
 */
using Cytarel.Logger;
using MimeLin.Exception;
using MimeLin.Iso20022.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MimeLin.Iso20022.Xml.Xsd.Pain
{
    internal static class ZahlungslaufConverter
    {
        #region methods

        /// <summary>
        /// Builds the order from the run in two passes: first the salary flags are corrected, then
        /// debtors are built from the corrected flags. The input is changed as a side effect, both
        /// by that flag reset and by the identifiers copied back onto the run and its transactions,
        /// so a caller can match the order's ids to its own records. For example, a run with one
        /// group of two CHF transactions, one salary and one not, yields an order with two debtor
        /// blocks.
        /// </summary>
        public static Zahlungsauftrag ConvertToZahlungsauftrag(Zahlungslauf zahlungslauf)
        {
            Logger.LogDebug(typeof(ZahlungslaufConverter), "ConvertToZahlungsauftrag started");

            // create Zahlungsauftrag
            var zahlungsauftrag = new Zahlungsauftrag(zahlungslauf.ZahlungslaufNr);

            // get origin
            zahlungslauf.MessageIdentification = zahlungsauftrag.MessageIdentification;

            Logger.LogDebug(typeof(ZahlungslaufConverter), string.Format(CultureInfo.InvariantCulture, "ConvertToZahlungsauftrag --> ZahlungslaufNr: {0}", zahlungslauf.ZahlungslaufNr));
            Logger.LogDebug(typeof(ZahlungslaufConverter), string.Format(CultureInfo.InvariantCulture, "ConvertToZahlungsauftrag --> Anzahl Transaktionsgruppen: {0}", zahlungslauf.ZahlungslaufTransaktionGruppen.Count()));
            Logger.LogDebug(typeof(ZahlungslaufConverter), string.Format(CultureInfo.InvariantCulture, "ConvertToZahlungsauftrag --> Zahlungsauftrag MessageIdentification: {0}", zahlungsauftrag.MessageIdentification));

            // ESR-Zahlungen an ein Finanzinstitut im Inland werden nicht als Salärzahlung behandelt
            foreach (var zahlungslaufTransaktionGruppe in zahlungslauf.ZahlungslaufTransaktionGruppen)
            {
                // ToList snapshots the matching transactions before their flag is changed, so the
                // Where filter is not re-run against items being modified. This loop must run
                // before the grouping below, because the salary flag is part of the grouping key.
                foreach (var transaktion in zahlungslaufTransaktionGruppe.ZahlungslaufTransaktionen.Where(transaktion => transaktion.IsSalaerzahlung && transaktion.Zahlungsart == Zahlungsart.EsrZahlungAnFinanzinstitutInland).ToList())
                {
                    transaktion.IsSalaerzahlung = false;
                }
            }


            // convert basic information of zahlungslauf
            zahlungsauftrag.AbsenderName = zahlungslauf.ZahlungspflichtigerName;
            zahlungsauftrag.AbsenderSoftwareName = zahlungslauf.AbsenderSoftwareName;
            zahlungsauftrag.AbsenderSoftwareVersion = zahlungslauf.AbsenderSoftwareVersion;

            // create Zahlungspflichtiger for each currency
            foreach (var zahlungslaufTransaktionGruppe in zahlungslauf.ZahlungslaufTransaktionGruppen)
            {
                // Tuple compares by value, so transactions with the same currency and salary flag
                // share one key. For example, a group holding CHF salary, CHF non-salary and EUR
                // non-salary transactions gives three lists. The key holds only the Waehrung enum,
                // so AndereWaehrung transactions with different currency texts land in the same
                // list.
                var zahlungslaufTransaktionenForCurrencies = zahlungslaufTransaktionGruppe.ZahlungslaufTransaktionen
                    .GroupBy(transaktion => new Tuple<Waehrung, bool>(transaktion.Waehrung, transaktion.IsSalaerzahlung))
                    .ToDictionary(group => group.Key, group => group.ToList());

                Zahlungspflichtiger zahlungspflichtiger = null;
                foreach (var zahlungslaufTransaktionenForCurrency in zahlungslaufTransaktionenForCurrencies)
                {
                    var isSalaerzahlung = zahlungslaufTransaktionenForCurrency.Key.Item2;
                    var zahlungslaufTransaktionen = zahlungslaufTransaktionenForCurrency.Value;

                    // Each currency and salary split becomes its own debtor block, even when
                    // several splits come from the same transaction group. They share that group's
                    // execution date and booking settings.
                    zahlungspflichtiger = CreateZahlungspflichtiger(zahlungslauf, zahlungslaufTransaktionGruppe, zahlungslaufTransaktionen, isSalaerzahlung);
                    zahlungsauftrag.Zahlungspflichtige.Add(zahlungspflichtiger);
                }
            }

            Logger.LogDebug(typeof(ZahlungslaufConverter), "ConvertToZahlungsauftrag finished");

            return zahlungsauftrag;
        }

        /// <summary>
        /// Builds one debtor block for a list of transactions that share currency and salary flag,
        /// then fills it with one creditor per transaction in list order. The method reads the run
        /// for debtor and bank data and for the debit advice settings, and reads the group for the
        /// execution date and the booking mode.
        /// </summary>
        private static Zahlungspflichtiger CreateZahlungspflichtiger(Zahlungslauf zahlungslauf, ZahlungslaufTransaktionGruppe zahlungslaufTransaktionGruppe, List<ZahlungslaufTransaktion> zahlungslaufTransaktionen, bool isSalaerzahlung)
        {
            ZweckZahlungsauftrag? zweckZahlungsauftrag = null;
            if (isSalaerzahlung)
            {
                zweckZahlungsauftrag = ZweckZahlungsauftrag.Salaerzahlung;
            }

            var zahlungspflichtiger = new Zahlungspflichtiger();
            Logger.LogDebug(typeof(ZahlungslaufConverter), string.Format(CultureInfo.InvariantCulture, "ConvertToZahlungsauftrag --> Zahlungspflichtiger (B-Level) --> PaymentInformationIdentification: {0}", zahlungspflichtiger.PaymentInformationIdentification));

            zahlungspflichtiger.Zahlungsmethode = Zahlungsmethode.Überweisung;

            // sala transactions are always a group transaction
            bool sammelbuchung;
            // A salary split is always booked as a collective booking, whatever the group says.
            // Only non-salary splits take the group's Sammelbuchung setting.
            if (isSalaerzahlung)
            {
                sammelbuchung = true;
            }
            else
            {
                sammelbuchung = zahlungslaufTransaktionGruppe.Sammelbuchung;
            }

            zahlungspflichtiger.Sammelbuchung = sammelbuchung;
            // The booking mode decides which debit advice setting of the run applies and which
            // GetAnzeigesteuerung overload runs. Collective bookings read
            // BelastungsanzeigeSammelbuchung and single bookings read
            // BelastungsanzeigeEinzelbuchung. A salary split always takes the first path and gets
            // CND.
            if (zahlungspflichtiger.Sammelbuchung == true)
            {
                zahlungspflichtiger.Anzeigesteuerung = GetAnzeigesteuerung(isSalaerzahlung, zahlungslauf.BelastungsanzeigeSammelbuchung);
            }
            else
            {
                zahlungspflichtiger.Anzeigesteuerung = GetAnzeigesteuerung(isSalaerzahlung, zahlungslauf.BelastungsanzeigeEinzelbuchung);
            }

            // Priority, service level and local instrument stay empty at the debtor level. Service
            // level and local instrument are set per creditor in CreateZahlungsempfaenger instead.
            zahlungspflichtiger.Verarbeitungsprioritaet = null;
            zahlungspflichtiger.ServiceLevel = null;
            zahlungspflichtiger.LocalInstrument = null;
            // zweckZahlungsauftrag is either Salaerzahlung or null here, so CategoryPurpose is
            // SALA for salary splits and null otherwise.
            zahlungspflichtiger.CategoryPurpose = GetCategoryPurpose(zweckZahlungsauftrag);

            zahlungspflichtiger.Ausfuehrungsdatum = zahlungslaufTransaktionGruppe.Ausfuehrungsdatum;
            zahlungspflichtiger.ZahlungspflichtigerName = zahlungslauf.ZahlungspflichtigerName;
            zahlungspflichtiger.ZahlungspflichtigerBankPostName = zahlungslauf.ZahlungspflichtigerBankPostName;
            zahlungspflichtiger.ZahlungspflichtigerBankPostAdresseStrasse = zahlungslauf.ZahlungspflichtigerBankPostAdresseStrasse;
            zahlungspflichtiger.ZahlungspflichtigerBankPostAdresseHausnummer = zahlungslauf.ZahlungspflichtigerBankPostAdresseHausnummer;
            zahlungspflichtiger.ZahlungspflichtigerBankPostAdressePostfach = zahlungslauf.ZahlungspflichtigerBankPostAdressePostfach;
            zahlungspflichtiger.ZahlungspflichtigerBankPostAdressePlzOrt = zahlungslauf.ZahlungspflichtigerBankPostAdressePlzOrt;
            zahlungspflichtiger.ZahlungspflichtigerBankPostAdresseLand = zahlungslauf.ZahlungspflichtigerBankPostAdresseLand;
            zahlungspflichtiger.ZahlungspflichtigerBankPostBic = zahlungslauf.ZahlungspflichtigerBankPostBic;
            zahlungspflichtiger.ZahlungspflichtigerBankPostBc = zahlungslauf.ZahlungspflichtigerBankPostBc;
            zahlungspflichtiger.ZahlungspflichtigerKontoNr = zahlungslauf.ZahlungspflichtigerKontoNr;
            zahlungspflichtiger.ZahlungspflichtigerKontoNrIsIban = zahlungslauf.ZahlungspflichtigerKontoNrIsIban;

            // add Zahlungsempfaenger for each ZahlungslaufTransaktion
            Zahlungsempfaenger zahlungsempfaenger = null;
            foreach (var zahlungslaufTransaktion in zahlungslaufTransaktionen)
            {
                zahlungsempfaenger = CreateZahlungsempfaenger(zahlungslauf, zahlungslaufTransaktion);

                // The generated identifiers are copied back onto the source transaction. Because
                // the end-to-end id copied here is reused by CreateZahlungsempfaenger when it is
                // not blank, converting the same run again keeps each transaction's end-to-end id.
                zahlungslaufTransaktion.PaymentInformationIdentification = zahlungspflichtiger.PaymentInformationIdentification;
                zahlungslaufTransaktion.InstructionIdentification = zahlungsempfaenger.InstructionIdentification;
                zahlungslaufTransaktion.EndToEndIdentification = zahlungsempfaenger.EndToEndIdentification;

                zahlungspflichtiger.ZahlungsempfaengerTransaktionen.Add(zahlungsempfaenger);
            }

            return zahlungspflichtiger;
        }

        /// <summary>
        /// Maps one transaction to a creditor entry: amount and currency, address, exactly one
        /// account number, bank details chosen by payment type, reference, charges, service level
        /// and local instrument. It throws ParserException when the transaction has no usable
        /// account number, or when its Zahlungsart is not one of the six handled by GetServiceLevel
        /// and GetLocalInstrument.
        /// </summary>
        private static Zahlungsempfaenger CreateZahlungsempfaenger(Zahlungslauf zahlungslauf, ZahlungslaufTransaktion zahlungslaufTransaktion)
        {
            var isEsrZahlung = CodeMapperPain001ChV2.IsEsrZahlung(zahlungslaufTransaktion.Zahlungsart);
            var isZahlungsempfaengerInDerSchweiz = CodeMapperPain001ChV2.IsZahlungsempfaengerInDerSchweiz(zahlungslaufTransaktion.Zahlungsart);

            var zahlungsempfaenger = new Zahlungsempfaenger(isEsrZahlung, isZahlungsempfaengerInDerSchweiz);
            Logger.LogDebug(typeof(ZahlungslaufConverter), string.Format(CultureInfo.InvariantCulture, "ConvertToZahlungsauftrag --> Zahlungsempfaenger (C-Level) --> InstructionIdentification: {0}; EndToEndIdentification: {1}", zahlungsempfaenger.InstructionIdentification, zahlungsempfaenger.EndToEndIdentification));

            // An end-to-end id already present on the transaction replaces the one the new
            // creditor generated, so caller-supplied or earlier ids survive the conversion. The
            // instruction id is always the new one.
            if (!string.IsNullOrWhiteSpace(zahlungslaufTransaktion.EndToEndIdentification))
            {
                zahlungsempfaenger.EndToEndIdentification = zahlungslaufTransaktion.EndToEndIdentification;
            }
            zahlungsempfaenger.Betrag = zahlungslaufTransaktion.Betrag;

            zahlungsempfaenger.BetragWaehrung = zahlungslaufTransaktion.Waehrung;
            // A known currency is carried as the enum and the text is left empty. The free text is
            // used only when the currency is AndereWaehrung.
            if (zahlungsempfaenger.BetragWaehrung == Waehrung.AndereWaehrung)
            {
                zahlungsempfaenger.BetragWaehrungText = zahlungslaufTransaktion.WaehrungText;
            }
            else
            {
                zahlungsempfaenger.BetragWaehrungText = string.Empty;
            }

            zahlungsempfaenger.ZahlungsempfaengerName = zahlungslaufTransaktion.ZahlungsempfaengerName;
            zahlungsempfaenger.ZahlungsempfaengerAdresseStrasse = zahlungslaufTransaktion.ZahlungsempfaengerAdresseStrasse;
            zahlungsempfaenger.ZahlungsempfaengerAdresseHausnummer = zahlungslaufTransaktion.ZahlungsempfaengerAdresseHausnummer;
            zahlungsempfaenger.ZahlungsempfaengerAdressePlz = zahlungslaufTransaktion.ZahlungsempfaengerAdressePlz;
            zahlungsempfaenger.ZahlungsempfaengerAdresseOrt = zahlungslaufTransaktion.ZahlungsempfaengerAdresseOrt;
            zahlungsempfaenger.ZahlungsempfaengerAdresseLand = zahlungslaufTransaktion.ZahlungsempfaengerAdresseLand;

            // initialize all account numbers
            zahlungsempfaenger.ZahlungsempfaengerKontoNr = string.Empty;
            // All three account fields start empty, so after the choice below exactly one of them
            // holds a value.
            zahlungsempfaenger.ZahlungsempfaengerIbanNr = string.Empty;
            zahlungsempfaenger.ZahlungsempfaengerQrIbanNr = string.Empty;

            // set the account number at the correct location --> only one account number is used
            if (!string.IsNullOrWhiteSpace(zahlungslaufTransaktion.ZahlungsempfaengerQrIbanNr))
            {
                // The priority is QR-IBAN, then IBAN, then the plain account number.
                // Whitespace-only values count as missing, so a transaction with both a QR-IBAN
                // and an IBAN keeps only the QR-IBAN.
                zahlungsempfaenger.ZahlungsempfaengerQrIbanNr = zahlungslaufTransaktion.ZahlungsempfaengerQrIbanNr;
            }
            else if (!string.IsNullOrWhiteSpace(zahlungslaufTransaktion.ZahlungsempfaengerIbanNr))
            {
                zahlungsempfaenger.ZahlungsempfaengerIbanNr = zahlungslaufTransaktion.ZahlungsempfaengerIbanNr;
            }
            else if (!string.IsNullOrWhiteSpace(zahlungslaufTransaktion.ZahlungsempfaengerKontoNr))
            {
                zahlungsempfaenger.ZahlungsempfaengerKontoNr = zahlungslaufTransaktion.ZahlungsempfaengerKontoNr;
            }
            else
            {
                // Reached only when all three account numbers are null, empty or whitespace. The
                // ArgumentOutOfRangeException is wrapped, so callers catch ParserException.
                throw new ParserException(new ArgumentOutOfRangeException("KontoNrTyp", "Unknown creditor KontoNrTyp")); // {94C92004-ABF6-4995-9318-53305092B500}
            }

            // Copies only the bank fields that the payment type needs. Fields not copied keep
            // whatever value the new creditor already had.
            GetZahlungsempfaengerPostBank(zahlungslaufTransaktion.Zahlungsart, zahlungsempfaenger, zahlungslaufTransaktion);

            zahlungsempfaenger.Zahlungsreferenz = zahlungslaufTransaktion.Zahlungsreferenz;
            zahlungsempfaenger.QrReferenzTyp = zahlungslaufTransaktion.QrReferenzTyp;

            // With a null argument GetPurpose returns null, so no creditor gets a Purpose. A
            // salary is marked only through the debtor's CategoryPurpose.
            zahlungsempfaenger.Purpose = GetPurpose(null); // changed from param zweckZahlungsauftrag to forced null

            // SEPA payments get NachVereinbarung charges; every other type takes the run's setting
            // unchanged, including null.
            zahlungsempfaenger.Spesenregelung = GetSpesenregelung(zahlungslaufTransaktion.Zahlungsart, zahlungslauf.Spesenregelung);
            // These two mappings run after the bank details are copied, and each throws for a
            // Zahlungsart outside its switch. An unknown payment type therefore fails here, not in
            // GetZahlungsempfaengerPostBank, which ignores it.
            zahlungsempfaenger.ServiceLevel = GetServiceLevel(zahlungslaufTransaktion.Zahlungsart);
            zahlungsempfaenger.LocalInstrument = GetLocalInstrument(zahlungslaufTransaktion.Zahlungsart);

            return zahlungsempfaenger;
        }

        /// <summary>
        /// Debit advice for collective bookings. Salary always gets CND, a collective advice
        /// without details. Otherwise KeineAnzeige maps to NOA, SammelanzeigeOhneDetails to CND and
        /// SammelanzeigeMitDetails to CWD. KeineAngaben and any other value map to null.
        /// </summary>
        private static Anzeigesteuerung? GetAnzeigesteuerung(bool isSalaerzahlung, BelastungsanzeigeSammelbuchung belastungsanzeigeSammelbuchung)
        {
            if (isSalaerzahlung)
            {
                return Anzeigesteuerung.CND;
            }
            else
            {
                switch (belastungsanzeigeSammelbuchung)
                {
                    case BelastungsanzeigeSammelbuchung.KeineAngaben:
                        return null;
                    case BelastungsanzeigeSammelbuchung.KeineAnzeige:
                        return Anzeigesteuerung.NOA;
                    case BelastungsanzeigeSammelbuchung.SammelanzeigeOhneDetails:
                        return Anzeigesteuerung.CND;
                    case BelastungsanzeigeSammelbuchung.SammelanzeigeMitDetails:
                        return Anzeigesteuerung.CWD;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// Debit advice for single bookings. A salary call gets NOA. Otherwise KeineAnzeige maps to
        /// NOA and Einzelanzeige to SIA, while KeineAngaben and any other value give null.
        /// </summary>
        private static Anzeigesteuerung? GetAnzeigesteuerung(bool isSalaerzahlung, BelastungsanzeigeEinzelbuchung belastungsanzeigeEinzelbuchung)
        {
            if (isSalaerzahlung)
            {
                return Anzeigesteuerung.NOA;
            }
            else
            {
                switch (belastungsanzeigeEinzelbuchung)
                {
                    case BelastungsanzeigeEinzelbuchung.KeineAngaben:
                        return null;
                    case BelastungsanzeigeEinzelbuchung.KeineAnzeige:
                        return Anzeigesteuerung.NOA;
                    case BelastungsanzeigeEinzelbuchung.Einzelanzeige:
                        return Anzeigesteuerung.SIA;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// The three domestic ESR and ES types map to CH01, CH02 and CH03 in turn. Domestic bank,
        /// SEPA and other foreign payments have no local instrument. Any other value throws
        /// ParserException.
        /// </summary>
        private static LocalInstrument? GetLocalInstrument(Zahlungsart zahlungsart)
        {
            LocalInstrument? localInstrument;

            switch (zahlungsart)
            {
                case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
                    localInstrument = LocalInstrument.CH01;
                    break;
                case Zahlungsart.EsZahlungAnPostInland:
                    localInstrument = LocalInstrument.CH02;
                    break;
                case Zahlungsart.EsZahlungAnFinanzinstitutInland:
                    localInstrument = LocalInstrument.CH03;
                    break;
                case Zahlungsart.BankzahlungAnFinanzinstitutInland:
                case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
                case Zahlungsart.ZahlungAnFinanzinstitutAusland:
                    localInstrument = null;
                    break;
                default:
                    throw new ParserException(new ArgumentOutOfRangeException("zahlungsart", string.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
            }

            return localInstrument;
        }

        /// <summary>
        /// Only SEPA payments get a service level (SEPA); the other five known types get null. Any
        /// value outside the six throws ParserException, with the same message as
        /// GetLocalInstrument.
        /// </summary>
        private static ServiceLevel? GetServiceLevel(Zahlungsart zahlungsart)
        {
            ServiceLevel? serviceLevel;

            switch (zahlungsart)
            {
                case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
                case Zahlungsart.EsZahlungAnPostInland:
                case Zahlungsart.EsZahlungAnFinanzinstitutInland:
                case Zahlungsart.BankzahlungAnFinanzinstitutInland:
                case Zahlungsart.ZahlungAnFinanzinstitutAusland:
                    serviceLevel = null;
                    break;
                case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
                    serviceLevel = ServiceLevel.SEPA;
                    break;
                default:
                    throw new ParserException(new ArgumentOutOfRangeException("zahlungsart", string.Format(CultureInfo.InvariantCulture, "Unknown zahlungsart: {0}", zahlungsart)));
            }

            return serviceLevel;
        }

        /// <summary>
        /// Salaerzahlung maps to SALA and Rentenzahlung to PENS. Null or any other value leaves the
        /// result null, with no exception.
        /// </summary>
        private static CategoryPurpose? GetCategoryPurpose(ZweckZahlungsauftrag? zweckZahlungsauftrag)
        {
            CategoryPurpose? categoryPurpose = null;
            if (zweckZahlungsauftrag != null)
            {
                switch (zweckZahlungsauftrag)
                {
                    case ZweckZahlungsauftrag.Salaerzahlung:
                        categoryPurpose = CategoryPurpose.SALA;
                        break;
                    case ZweckZahlungsauftrag.Rentenzahlung:
                        categoryPurpose = CategoryPurpose.PENS;
                        break;
                }
            }

            return categoryPurpose;
        }

        /// <summary>
        /// Uses the same mapping as GetCategoryPurpose, but to the Purpose enum used at the
        /// creditor level.
        /// </summary>
        private static Purpose? GetPurpose(ZweckZahlungsauftrag? zweckZahlungsauftrag)
        {
            Purpose? purpose = null;
            if (zweckZahlungsauftrag != null)
            {
                switch (zweckZahlungsauftrag)
                {
                    case ZweckZahlungsauftrag.Salaerzahlung:
                        purpose = Purpose.SALA;
                        break;
                    case ZweckZahlungsauftrag.Rentenzahlung:
                        purpose = Purpose.PENS;
                        break;
                }
            }

            return purpose;
        }

        /// <summary>
        /// Chooses which of the transaction's bank or post fields reach the creditor, based on
        /// payment type. ESR payments and ES payments to the post copy nothing.
        /// </summary>
        private static void GetZahlungsempfaengerPostBank(Zahlungsart zahlungsart, Zahlungsempfaenger zahlungsempfaenger, ZahlungslaufTransaktion transaktion)
        {
            switch (zahlungsart)
            {
                case Zahlungsart.EsrZahlungAnFinanzinstitutInland:
                    break;
                case Zahlungsart.EsZahlungAnPostInland:
                    break;
                case Zahlungsart.EsZahlungAnFinanzinstitutInland:
                    // For ES payments to a domestic financial institution, a non-blank BC is
                    // copied with the bank's post account; otherwise the bank name is copied with
                    // it. The post account is copied in both cases.
                    if (!string.IsNullOrWhiteSpace(transaktion.ZahlungsempfaengerBankPostBc))
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostBc = transaktion.ZahlungsempfaengerBankPostBc;
                        zahlungsempfaenger.ZahlungsempfaengerPostkontoDerBank = transaktion.ZahlungsempfaengerPostkontoDerBank;
                    }
                    else
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostName = transaktion.ZahlungsempfaengerBankPostName;
                        zahlungsempfaenger.ZahlungsempfaengerPostkontoDerBank = transaktion.ZahlungsempfaengerPostkontoDerBank;
                    }
                    break;
                // For domestic bank payments a non-blank BIC takes precedence, and only one of BIC
                // or BC is copied. The BC is copied even when it is blank.
                case Zahlungsart.BankzahlungAnFinanzinstitutInland:
                    if (!string.IsNullOrWhiteSpace(transaktion.ZahlungsempfaengerBankPostBic))
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostBic = transaktion.ZahlungsempfaengerBankPostBic;
                    }
                    else
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostBc = transaktion.ZahlungsempfaengerBankPostBc;
                    }
                    break;
                // SEPA copies the BIC unconditionally, blank or not.
                case Zahlungsart.SepaZahlungAnFinanzinstitutAusland:
                    zahlungsempfaenger.ZahlungsempfaengerBankPostBic = transaktion.ZahlungsempfaengerBankPostBic;
                    break;
                case Zahlungsart.ZahlungAnFinanzinstitutAusland:
                    // For other foreign payments a non-blank BIC is copied alone. Without one, the
                    // bank's name and full postal address are copied.
                    if (!string.IsNullOrWhiteSpace(transaktion.ZahlungsempfaengerBankPostBic))
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostBic = transaktion.ZahlungsempfaengerBankPostBic;
                    }
                    else
                    {
                        zahlungsempfaenger.ZahlungsempfaengerBankPostName = transaktion.ZahlungsempfaengerBankPostName;
                        zahlungsempfaenger.ZahlungsempfaengerBankPostAdresseStrasse = transaktion.ZahlungsempfaengerBankPostAdresseStrasse;
                        zahlungsempfaenger.ZahlungsempfaengerBankPostAdresseHausnummer = transaktion.ZahlungsempfaengerBankPostAdresseHausnummer;
                        zahlungsempfaenger.ZahlungsempfaengerBankPostAdressePostfach = transaktion.ZahlungsempfaengerBankPostAdressePostfach;
                        zahlungsempfaenger.ZahlungsempfaengerBankPostAdressePlzOrt = transaktion.ZahlungsempfaengerBankPostAdressePlzOrt;
                        zahlungsempfaenger.ZahlungsempfaengerBankPostAdresseLand = transaktion.ZahlungsempfaengerBankPostAdresseLand;
                    }
                    break;
                // Unknown payment types copy nothing and do not throw here.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the effective charges rule. SEPA overrides any run setting with
        /// NachVereinbarung. For example, a run set to another rule still yields NachVereinbarung
        /// for a SEPA transaction, while a domestic transaction keeps the run's rule.
        /// </summary>
        private static Spesenregelung? GetSpesenregelung(Zahlungsart zahlungsart, Spesenregelung? spesenregelung)
        {
            Spesenregelung? effektiverSpesenregelung = spesenregelung;
            if (zahlungsart == Zahlungsart.SepaZahlungAnFinanzinstitutAusland)
            {
                effektiverSpesenregelung = Spesenregelung.NachVereinbarung;
            }
            return effektiverSpesenregelung;
        }

        #endregion methods
    }
}
