/*
 * Drives ZahlungslaufConverter.ConvertToZahlungsauftrag, which turns a payment run, made of groups
 * of transactions that share an execution date, into a payment order made of debtor blocks. The
 * helpers build a run with fixed debtor data, DebitorZahlt charges and fixed notice settings. Each
 * fact therefore varies only payment type, currency, salary flag and collective booking. The facts
 * check how groups split into blocks, which codes blocks and transactions receive, and that
 * generated identifiers are written back into the run and its transactions, which the converter
 * changes in place.
 */
using System;
using System.Linq;
using MimeLin.Exception;
using MimeLin.Iso20022.Data;
using MimeLin.Iso20022.Xml.Xsd.Pain;
using Xunit;

namespace MimeLin.Iso20022.Tests
{
    public class ZahlungslaufConverterTests
    {
        /// <summary>
        /// Every transaction carries an amount of 100. The IBAN parameter can be overridden so that
        /// a test can supply a blank account.
        /// </summary>
        static ZahlungslaufTransaktion Transaktion(Zahlungsart art, Waehrung waehrung, bool sala, string iban = "CH9300762011623852957")
        {
            return new ZahlungslaufTransaktion { Zahlungsart = art, Waehrung = waehrung, IsSalaerzahlung = sala, Betrag = 100m, ZahlungsempfaengerName = "Empfänger", ZahlungsempfaengerIbanNr = iban };
        }

        static Zahlungslauf Lauf(params ZahlungslaufTransaktionGruppe[] gruppen)
        {
            // The run's charge rule is DebitorZahlt, yet the SEPA transaction below comes out with
            // NachVereinbarung, so SEPA payments do not take the run's rule.
            var lauf = new Zahlungslauf { ZahlungslaufNr = 7, ZahlungspflichtigerName = "Firma AG", ZahlungspflichtigerKontoNr = "CH5604835012345678009", ZahlungspflichtigerKontoNrIsIban = true,
                BelastungsanzeigeSammelbuchung = BelastungsanzeigeSammelbuchung.SammelanzeigeMitDetails, BelastungsanzeigeEinzelbuchung = BelastungsanzeigeEinzelbuchung.Einzelanzeige, Spesenregelung = Spesenregelung.DebitorZahlt };
            lauf.ZahlungslaufTransaktionGruppen.AddRange(gruppen);
            return lauf;
        }

        static ZahlungslaufTransaktionGruppe Gruppe(bool sammel, params ZahlungslaufTransaktion[] transaktionen)
        {
            // All groups share one execution date. Sammelbuchung is the group's collective booking
            // flag, which the converter can overrule for salary.
            var gruppe = new ZahlungslaufTransaktionGruppe { Ausfuehrungsdatum = new DateTime(2024, 3, 1), Sammelbuchung = sammel };
            gruppe.ZahlungslaufTransaktionen.AddRange(transaktionen);
            return gruppe;
        }

        [Fact]
        public void RunBecomesOrderWithOneBlockPerGroupAndIdsWrittenBack()
        {
            var lohn = Transaktion(Zahlungsart.BankzahlungAnFinanzinstitutInland, Waehrung.SchweizerFranken, true);
            var sepa = Transaktion(Zahlungsart.SepaZahlungAnFinanzinstitutAusland, Waehrung.Euro, false);
            sepa.ZahlungsempfaengerBankPostBic = "DEUTDEFF";
            var lauf = Lauf(Gruppe(false, lohn), Gruppe(false, sepa));

            // Two groups go in and two blocks come out, because neither group mixes currencies or
            // salary with non-salary payments.
            var auftrag = ZahlungslaufConverter.ConvertToZahlungsauftrag(lauf);

            // Identifiers flow back into the input: the message id onto the run, each block's
            // payment information id onto its transactions, and each end-to-end id onto its source
            // transaction.
            Assert.Equal(auftrag.MessageIdentification, lauf.MessageIdentification);
            Assert.Equal("Firma AG", auftrag.AbsenderName);
            Assert.Equal(2, auftrag.Zahlungspflichtige.Count);
            var b1 = auftrag.Zahlungspflichtige[0];
            Assert.True(b1.Sammelbuchung);                          // salary is always collective
            // Only salary blocks get CategoryPurpose SALA; the SEPA block below leaves it null.
            Assert.Equal(CategoryPurpose.SALA, b1.CategoryPurpose);
            // For a collective booking with SammelanzeigeMitDetails, a salary block gets CND,
            // while the ordinary collective block in the split test gets CWD.
            Assert.Equal(Anzeigesteuerung.CND, b1.Anzeigesteuerung);
            Assert.Equal(b1.PaymentInformationIdentification, lohn.PaymentInformationIdentification);
            Assert.Equal(b1.ZahlungsempfaengerTransaktionen[0].EndToEndIdentification, lohn.EndToEndIdentification);
            var b2 = auftrag.Zahlungspflichtige[1];
            Assert.Null(b2.CategoryPurpose);
            Assert.Equal(Anzeigesteuerung.SIA, b2.Anzeigesteuerung);   // single booking, Einzelanzeige
            var c2 = b2.ZahlungsempfaengerTransaktionen.Single();
            // A SEPA payment type yields ServiceLevel SEPA, and the BIC is copied unchanged onto
            // the transaction.
            Assert.Equal(ServiceLevel.SEPA, c2.ServiceLevel);
            Assert.Equal(Spesenregelung.NachVereinbarung, c2.Spesenregelung);
            Assert.Equal("DEUTDEFF", c2.ZahlungsempfaengerBankPostBic);
        }

        [Fact]
        public void GroupIsSplitByCurrencyAndSalaryAndEsrSalaryIsNoSalary()
        {
            // The converter clears the salary flag on the ESR input transaction itself, so that
            // payment joins the plain CHF block rather than the salary block.
            var esrLohn = Transaktion(Zahlungsart.EsrZahlungAnFinanzinstitutInland, Waehrung.SchweizerFranken, true);
            var chf = Transaktion(Zahlungsart.BankzahlungAnFinanzinstitutInland, Waehrung.SchweizerFranken, false);
            var lohn = Transaktion(Zahlungsart.BankzahlungAnFinanzinstitutInland, Waehrung.SchweizerFranken, true);
            var usd = Transaktion(Zahlungsart.ZahlungAnFinanzinstitutAusland, Waehrung.AndereWaehrung, false);
            usd.WaehrungText = "USD";
            // One collective group holds four transactions: ESR salary, CHF, CHF salary and USD.
            var lauf = Lauf(Gruppe(true, esrLohn, chf, lohn, usd));

            var bloecke = ZahlungslaufConverter.ConvertToZahlungsauftrag(lauf).Zahlungspflichtige;

            Assert.False(esrLohn.IsSalaerzahlung);
            // The expected split is three blocks: CHF without salary (ESR plus bank), CHF salary,
            // and USD, in that order.
            Assert.Equal(3, bloecke.Count);
            Assert.Equal(2, bloecke[0].ZahlungsempfaengerTransaktionen.Count);   // ESR + CHF, no salary
            // An ESR payment gets local instrument CH01.
            Assert.Equal(LocalInstrument.CH01, bloecke[0].ZahlungsempfaengerTransaktionen[0].LocalInstrument);
            Assert.Equal(CategoryPurpose.SALA, bloecke[1].CategoryPurpose);
            Assert.Equal(Anzeigesteuerung.CWD, bloecke[0].Anzeigesteuerung);
            Assert.Equal("USD", bloecke[2].ZahlungsempfaengerTransaktionen[0].BetragWaehrungText);
            // For a named currency the currency text is the empty string rather than null; for
            // AndereWaehrung it carries WaehrungText.
            Assert.Equal("", bloecke[0].ZahlungsempfaengerTransaktionen[0].BetragWaehrungText);
        }

        [Fact]
        public void UnknownPaymentTypeOrMissingAccountThrowsParserException()
        {
            // One unmapped payment type aborts the whole conversion with ParserException.
            var unbekannt = Transaktion((Zahlungsart)5, Waehrung.SchweizerFranken, false);
            Assert.Throws<ParserException>(() => ZahlungslaufConverter.ConvertToZahlungsauftrag(Lauf(Gruppe(false, unbekannt))));

            // A blank IBAN counts as no account. The converter wraps the resulting
            // ArgumentOutOfRangeException into a ParserException and keeps it as the inner
            // exception.
            var ohneKonto = Transaktion(Zahlungsart.BankzahlungAnFinanzinstitutInland, Waehrung.SchweizerFranken, false, iban: " ");
            var ex = Assert.Throws<ParserException>(() => ZahlungslaufConverter.ConvertToZahlungsauftrag(Lauf(Gruppe(false, ohneKonto))));
            Assert.IsType<ArgumentOutOfRangeException>(ex.InnerException);
        }
    }
}
