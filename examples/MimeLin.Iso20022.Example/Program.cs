/*
 * Builds one Zahlungslauf in memory, hands it to ZahlungslaufConverter and prints the resulting
 * order, without writing XML or sending anything. For each B-level block and C-level transaction,
 * enum values are run through the V2 and V3 code mappers side by side, so one line shows both
 * schema versions' codes separated by "/". Nullable B and C fields print "-" when empty.
 */
using System;
using MimeLin.Iso20022.Data;
using MimeLin.Iso20022.Xml.Xsd.Pain;

namespace MimeLin.Iso20022.Example
{
    // The caller's part: builds a payment run of two groups (one salary), converts it into a payment order
    // and prints its A, B and C levels with the pain.001 codes of both schema versions.
    static class Program
    {
        static void Main()
        {
            // The payer's account is marked as an IBAN, and the charges rule and debit-advice
            // settings are set once on the run, not per transaction.
            var lauf = new Zahlungslauf
            {
                ZahlungslaufNr = 42, ZahlungspflichtigerName = "Muster AG", ZahlungspflichtigerKontoNr = "CH5604835012345678009", ZahlungspflichtigerKontoNrIsIban = true,
                AbsenderSoftwareName = "Example", AbsenderSoftwareVersion = "1.0", Spesenregelung = Spesenregelung.DebitorZahlt,
                BelastungsanzeigeSammelbuchung = BelastungsanzeigeSammelbuchung.SammelanzeigeOhneDetails, BelastungsanzeigeEinzelbuchung = BelastungsanzeigeEinzelbuchung.Einzelanzeige
            };
            // The two groups carry different execution dates, tomorrow and the day after.
            var lohn = new ZahlungslaufTransaktionGruppe { Ausfuehrungsdatum = DateTime.Today.AddDays(1) };
            // The only transaction flagged as a salary payment; its block's CategoryPurpose is
            // printed when the converter sets one.
            lohn.ZahlungslaufTransaktionen.Add(new ZahlungslaufTransaktion { Zahlungsart = Zahlungsart.BankzahlungAnFinanzinstitutInland, Waehrung = Waehrung.SchweizerFranken, IsSalaerzahlung = true, Betrag = 5200m, ZahlungsempfaengerName = "Anna Beispiel", ZahlungsempfaengerIbanNr = "CH9300762011623852957" });
            var lieferanten = new ZahlungslaufTransaktionGruppe { Ausfuehrungsdatum = DateTime.Today.AddDays(2) };
            lieferanten.ZahlungslaufTransaktionen.Add(new ZahlungslaufTransaktion { Zahlungsart = Zahlungsart.SepaZahlungAnFinanzinstitutAusland, Waehrung = Waehrung.Euro, Betrag = 830.50m, ZahlungsempfaengerName = "Lieferant GmbH", ZahlungsempfaengerIbanNr = "DE89370400440532013000", ZahlungsempfaengerBankPostBic = "COBADEFFXXX" });
            // Uses AndereWaehrung with the free text "USD" and a plain account number instead of
            // an IBAN; GetWaehrung later receives both the enum and the text.
            lieferanten.ZahlungslaufTransaktionen.Add(new ZahlungslaufTransaktion { Zahlungsart = Zahlungsart.ZahlungAnFinanzinstitutAusland, Waehrung = Waehrung.AndereWaehrung, WaehrungText = "USD", Betrag = 99m, ZahlungsempfaengerName = "Supplier Inc", ZahlungsempfaengerKontoNr = "123456789", ZahlungsempfaengerBankPostBic = "CHASUS33" });
            lauf.ZahlungslaufTransaktionGruppen.Add(lohn);
            lauf.ZahlungslaufTransaktionGruppen.Add(lieferanten);

            // Everything printed below comes from this converted order, not from the run itself.
            var auftrag = ZahlungslaufConverter.ConvertToZahlungsauftrag(lauf);

            Console.WriteLine("A  MsgId={0} Absender={1} Software={2} {3}", auftrag.MessageIdentification, auftrag.AbsenderName, auftrag.AbsenderSoftwareName, auftrag.AbsenderSoftwareVersion);
            foreach (var b in auftrag.Zahlungspflichtige)
            {
                // Ausfuehrungsdatum is printed as yyyy-MM-dd. Anzeigesteuerung and CategoryPurpose
                // are nullable and are mapped only when set.
                Console.WriteLine(" B PmtInfId={0} Datum={1:yyyy-MM-dd} PmtMtd={2}/{3} Sammel={4} Anzeige={5} CtgyPurp={6}", b.PaymentInformationIdentification, b.Ausfuehrungsdatum,
                    CodeMapperPain001ChV2.GetPaymentMethodCode(b.Zahlungsmethode), CodeMapperPain001ChV3.GetPaymentMethodCode(b.Zahlungsmethode), b.Sammelbuchung,
                    b.Anzeigesteuerung == null ? "-" : CodeMapperPain001ChV2.GetAnzeigesteuerung(b.Anzeigesteuerung.Value),
                    b.CategoryPurpose == null ? "-" : CodeMapperPain001ChV3.GetCategoryPurpose(b.CategoryPurpose.Value));
                foreach (var c in b.ZahlungsempfaengerTransaktionen)
                {
                    // IBAN and account number are printed back to back without a separator, so
                    // whichever one is set appears after "Konto=". Spesenregelung.Value throws
                    // InvalidOperationException if the converter left it null.
                    Console.WriteLine("  C EndToEndId={0} {1} {2} an {3} Konto={4}{5} SvcLvl={6} ChrgBr={7}/{8}", c.EndToEndIdentification,
                        CodeMapperPain001ChV2.GetWaehrung(c.BetragWaehrung, c.BetragWaehrungText), c.Betrag, c.ZahlungsempfaengerName, c.ZahlungsempfaengerIbanNr, c.ZahlungsempfaengerKontoNr,
                        c.ServiceLevel == null ? "-" : CodeMapperPain001ChV3.GetServiceLevel(c.ServiceLevel.Value),
                        CodeMapperPain001ChV2.GetChargeBearerTypeCode(c.Spesenregelung.Value), CodeMapperPain001ChV3.GetChargeBearerTypeCode(c.Spesenregelung.Value));
                }
            }
        }
    }
}
