/*
 * Exercises the EBPP engine end to end on a throwaway company. Company builds a temp folder with
 * accounts, a tax code, two creditor parties keyed to the biller ids and both contract files. Load
 * copies a sample bill from the Data folder into that folder, logs a mandant in, asks
 * EBPPFormatProvider for the matching message and checks its signature. Each test then drives that
 * message through matching, Create, Reject, ArchiveMessage or Container.Dispose, and reopens
 * CompanyStore to see what was written. Some tests call the parsers, the rejection creator, the
 * Base64 converter and the contract settings classes directly on the same files.
 */
using System;
using System.IO;
using System.Linq;
using Belvara.Addin.EBPP.NORSAVAN.XML.converters;
using Belvara.Addin.EBPP.NORSAVAN.XML.converters.PDF;
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.PAYNET;
using Belvara.Addin.EBPP.NORSAVAN.XML.EBPPparser.YELLOWBILL;
using Belvara.EBPP.NORSAVAN;
using Belvara.EBPP.NORSAVAN.PAYNET;
using Belvara.EBPP.NORSAVAN.XML.EBPPparser;
using Belvara.EBPP.NORSAVAN.YELLOWBILL;
using FibuSDKStub;
using Interop.FibuSDK;
using Xunit;

namespace Belvara.EBPP.NORSAVAN.Tests
{
    public class EBPPTests
    {
        /// <summary>
        /// Sender ids of the sample bills: PayNetBiller and YBBiller are set as EbppId on parties 1
        /// and 2 so each bill matches one creditor, and Payer is written into both contract files.
        /// </summary>
        const string PayNetBiller = "41010000000000001", YBBiller = "41010000000000009", Payer = "41100000000000002";

        /// <summary>
        /// Sample inputs are read from a Data folder beside the test assembly, so they must be
        /// copied to the build output.
        /// </summary>
        static string Data(string name) { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name); }

        /// <summary>A creditor company with the two suppliers of the test bills, the expense account (tax VSM) and the contracts.</summary>
        static string Company(Action<CompanyStore> change = null)
        {
            // A new GUID-named folder per call keeps each test's company apart from every other
            // test's.
            string dir = Path.Combine(Path.GetTempPath(), "ebpp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            CompanyStore s = CompanyStore.Open(dir);
            s.Accounts.Add(new Account { KontoNr = "2000", Bezeichnung = "Kreditoren" });
            // Expense account 4000 is the GKontoNr of both parties; in the tests, bookings on it
            // carry tax code VSM77, whose tax lands on account 1170.
            s.Accounts.Add(new Account { KontoNr = "4000", Bezeichnung = "Aufwand", SteuerID = "VSM" });
            s.TaxCodes.Add(new TaxCode { SteuerID = "VSM77", Satz = 7.7m, KontoNr = "1170" });
            s.Parties.Add(new Party { PkNr = 1, IstKreditor = true, Bezeichnung = "Lieferant AG", KontoNr = "2000", GKontoNr = "4000", EbppId = PayNetBiller });
            s.Parties.Add(new Party { PkNr = 2, IstKreditor = true, Bezeichnung = "Gelb AG", KontoNr = "2000", GKontoNr = "4000", EbppId = YBBiller });
            s.Ini.Add(new IniEntry { Sektion = 700, Key = 0, Wert = "0" });
            s.Ini.Add(new IniEntry { Sektion = 300, Key = 1, Wert = "100" });
            s.Ini.Add(new IniEntry { Sektion = 0, Key = 17, Wert = "2026-01-01" });
            // The optional change runs before Save, so a test can add, alter or remove parties,
            // currencies or open items and have them stored with the rest.
            change?.Invoke(s);
            s.Save();
            // The contract files are written after the company is saved; the PayNet Reference 5 is
            // read back as TransactionId 5, and the YB settings start with TransactionId 3.
            File.WriteAllText(Path.Combine(dir, "Belvara.EBPP.Contract.PayNet.xml"),
                "<PayNetContract><ContractName>Firma</ContractName><SenderPid>" + Payer + "</SenderPid><ReceiverPidEBPPEmpfaenger>" + Payer +
                "</ReceiverPidEBPPEmpfaenger><Reference>5</Reference></PayNetContract>");
            new EBPPCoderSettingsYB { CompanyName = "Firma", BillerId = Payer, PayerId = Payer, TransactionId = 3 }.Write(dir);
            return dir;
        }

        /// <summary>
        /// Copies the named sample into the company folder, so each file can be loaded once per
        /// company: File.Copy without overwrite throws if the target exists. The same logged-in
        /// mandant serves as creditor and debitor side.
        /// </summary>
        static IEBPPMessage Load(string dir, EBPP_Format format, string file)
        {
            string container = Path.Combine(dir, file);
            File.Copy(Data(file), container);
            var man = new OMandant();
            // A non-zero Login result fails the test before any bill is read.
            Assert.Equal(0, man.Login(3, dir, ""));
            var desc = new EBPPDataDescription { Format = format, ContainerParameter = container, KrediMandant = man, DebiMandant = man };
            IEBPPMessage msg = EBPPFormatProvider.ProvideFormat(desc);
            // The signature check runs before the message is handed back, so every test starts
            // from a checked container.
            msg.Container.CheckSignature();
            return msg;
        }

        [Fact]
        public void PayNetBill_IsUnpackedMatchedAndBooked()
        {
            string dir = Company();
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");

            Assert.True(File.Exists(msg.Container.Pdf));
            Assert.Equal(EBPP_MsgType.INVOICE, msg.Type);
            // Party 1 is found because its EbppId equals PayNetBiller.
            Assert.Equal(1, msg.PkNummer);
            Assert.Equal(EBPP_OPStatus.OPNEW, msg.OpStatus);
            Assert.Equal("R-100", msg.RechnungsNr);
            // Create(true) books the bill; the company is reopened from disk afterwards to read
            // what it wrote.
            Assert.True(msg.Create(true));

            CompanyData data = CompanyStore.Open(dir).Data;
            OpenItem op = data.OpenItems.Single();
            Assert.Equal("R-100", op.OpNr);
            Assert.Equal(107.70m, op.BetragFaktura);
            Assert.Equal("CH9300762011623852957", op.IBAN);
            // Bookings of the voucher ordered by Zeile: creditor account 2000, then expense 4000
            // with VSM77, then tax account 1170.
            Booking[] lines = data.Bookings.Where(b => b.BelegNr == msg.BelegNr).OrderBy(b => b.Zeile).ToArray();
            Assert.Equal(new[] { "2000", "4000", "1170" }, lines.Select(b => b.KontoNr));
            Assert.Equal("VSM77", lines[1].SteuerID);
            Assert.Equal(EBPP_ProcessStatus.SUCCESS, msg.Status);

            // The archive item takes its OpNummer from the bill number and its BelegNummer from
            // the voucher number as text.
            DocuArchivItem item = msg.ArchiveMessage();
            Assert.Equal("R-100", item.OpNummer);
            Assert.Equal(msg.BelegNr.ToString(), item.BelegNummer);
            // Dispose deletes the files unpacked from the container.
            msg.Container.Dispose();
        }

        [Fact]
        public void YellowBill_IsUnpackedMatchedAndBooked_ButNotRejected()
        {
            string dir = Company();
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_YELLOWBILL, "yb_sig.xml");

            Assert.True(File.Exists(msg.Container.Pdf));
            // Party 2 matches through YBBiller.
            Assert.Equal(2, msg.PkNummer);
            Assert.Equal(EBPP_OPStatus.OPNEW, msg.OpStatus);
            Assert.True(msg.Create(true));

            CompanyData data = CompanyStore.Open(dir).Data;
            Assert.Equal("YB-7", data.OpenItems.Single().OpNr);
            Assert.Equal(50m, data.Bookings.Where(b => b.BelegNr == msg.BelegNr && b.KontoNr == "4000").Sum(b => b.Betrag));
            // the contract's plain counter got the year prefix
            var yb = new EBPPCoderSettingsYB();
            // The settings are read fresh from the folder after Create, so the assert sees what
            // Create stored: the counter 3 from Company comes back as 2026000003.
            yb.Read(dir);
            Assert.Equal(2026000003L, yb.TransactionId);
            // Reject is refused here with a ProcessException, while the PayNet rejection test
            // shows the same call succeeding.
            Assert.Throws<ProcessException>(() => msg.Reject("falsch", null));
        }

        [Fact]
        public void YellowBillParser_MalformedInvoice_IsReportedToTheCaller()
        {
            string dir = Company(), file = Path.Combine(dir, "bad_sig.xml"), good = Path.Combine(dir, "yb_sig.xml");
            // Only the first 200 characters of the sample are kept, cutting the XML off
            // mid-document.
            File.WriteAllText(file, File.ReadAllText(Data("yb_sig.xml")).Substring(0, 200));
            File.Copy(Data("yb_sig.xml"), good);

            // Assert.Throws matches the exact type, so the parser must throw System.Exception
            // itself, not a subclass such as XmlException.
            Assert.Throws<Exception>(() => new YellowBillParser().Parse(file, true));
            // The intact copy still parses with the second argument false and yields the bill
            // number.
            Assert.Equal("YB-7", new YellowBillParser().Parse(good, false).InvoiceReferenzNo);
        }

        [Fact]
        public void YellowBillInForeignCurrency_IsBookedWithItsNetAmount()
        {
            // EUR is added as a currency so that the converted bill's currency is known to the
            // company.
            string dir = Company(s => s.Currencies.Add(new CurrencyRate { ID = "EUR" }));
            // Writes the EUR variant into the Data folder: currency swapped, tax rate 0 raised to
            // 7.7 and the total 50.00 raised to 53.85, so net plus tax still add up.
            File.WriteAllText(Data("yb_eur_sig.xml"), File.ReadAllText(Data("yb_sig.xml")).Replace("CHF", "EUR")
                .Replace("<Rate>0</Rate>", "<Rate>7.7</Rate>").Replace(">50.00</Total", ">53.85</Total"));
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_YELLOWBILL, "yb_eur_sig.xml");

            Assert.True(msg.Create(true));
            Booking[] lines = CompanyStore.Open(dir).Data.Bookings.Where(b => b.BelegNr == msg.BelegNr).ToArray();
            // Net and tax split: 50 × 7.7 % = 3.85 and 50 + 3.85 = 53.85, so the expense line
            // carries the net 50, not the gross total.
            Assert.Equal(50m, lines.Single(b => b.KontoNr == "4000" && b.SteuerID == "VSM77").Betrag);
            Assert.Equal(3.85m, lines.Single(b => b.KontoNr == "1170").Betrag);
        }

        [Fact]
        public void Dispose_RemovesTheUnpackedFiles_ButNotTheCallersOwn()
        {
            string dir = Company();
            string own = dir + "\\own.pdf"; // the engine splits its paths at backslashes
            File.WriteAllText(own, "");
            // Runs the same check for both container formats in one company, each with its own
            // sample file.
            foreach (var (format, file) in new[] { (EBPP_Format.FORMAT_PAYNET, "paynet.p7m"), (EBPP_Format.FORMAT_YELLOWBILL, "yb_sig.xml") })
            {
                var container = Load(dir, format, file).Container;
                string pdf = container.Pdf;
                // Pointing Pdf at a file the test owns shows that Dispose deletes the file it
                // unpacked, not whatever Pdf names at that moment.
                container.Pdf = own;
                container.Dispose();
                Assert.False(File.Exists(pdf));
                Assert.True(File.Exists(own));
            }
        }

        [Fact]
        public void PayNetParser_ReadsAnUnindentedInvoice_AndKeepsTheFolderOfItsInput()
        {
            string dir = Company();
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");
            string file = Path.Combine(dir, "invoice.xml");
            // The regex drops whitespace between tags, turning the unpacked invoice into one
            // unindented line.
            File.WriteAllText(file, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(msg.Container.Invoice), @">\s+<", "><"));

            Assert.Equal("R-100", new PayNetParser().Parse(file, true).InvoiceReferenzNo);
            // Parsing must leave the input file in place in its folder.
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void PayNetRejection_IsWrittenAndSent()
        {
            // The rejection goes to a fixed outbox file under the temp path; deleting it first
            // means the read below sees only this test's output.
            string outbox = Path.Combine(Path.GetTempPath(), "CommSWX", "outbox", "tmp.PNOUT.S");
            File.Delete(outbox);
            IEBPPMessage msg = Load(Company(), EBPP_Format.FORMAT_PAYNET, "paynet.p7m");

            // Reject returns true and moves the message status to REJECTED.
            Assert.True(msg.Reject("Betrag falsch", null));
            Assert.Equal(EBPP_ProcessStatus.REJECTED, msg.Status);
            string sent = File.ReadAllText(outbox);
            Assert.Contains("<Rejection-Text>Betrag falsch</Rejection-Text>", sent);
            Assert.Contains("<IC-Ref>IC11</IC-Ref>", sent);

            // the viewer's rejection file from the parsed invoice
            string copy = Path.Combine(Company(), "viewer.p7m");
            File.Copy(Data("paynet.p7m"), copy);
            var docu = new PayNetParser().Parse(copy, true);
            // The creator writes the rejection to a file and returns its path; the Pid in it is
            // the Payer id.
            string file = new RejectionCreatorSwitch().createRejectionCreator(1).createXmlRejectionFile("Nein", docu);
            string xml = File.ReadAllText(file);
            Assert.Contains("<Pid>" + Payer + "</Pid>", xml);
            Assert.Contains("<Rejection-Text>Nein</Rejection-Text>", xml);
        }

        [Fact]
        public void Pdf_IsExtractedFromTheBackPack()
        {
            string dir = Company();
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");
            // Base64ToBin reads the unpacked invoice and decodes its embedded PDF; createConverter
            // sets OutputFileName on the description passed in.
            var conv = new Base64ToBin();
            var desc = new ConvDesc { Format = IConvFormat.FORMAT.FORMAT_PDF, InputFileName = msg.Container.Invoice };
            conv.createConverter(desc);

            Assert.EndsWith(".pdf", desc.OutputFileName);
            // The decoded bytes must equal the PDF the container unpacked.
            Assert.Equal(File.ReadAllBytes(msg.Container.Pdf), File.ReadAllBytes(desc.OutputFileName));
        }

        [Fact]
        public void ContractSettings_AreRead()
        {
            string dir = Company();
            var pn = new PayNetCoderSettings();
            // PayerId and TransactionId come from the PayNet contract file that Company wrote.
            pn.Read(dir);
            Assert.Equal(Payer, pn.PayerId);
            Assert.Equal(5, pn.TransactionId);
            var yb = new EBPPCoderSettingsYB();
            yb.Read(dir);
            Assert.Equal("Firma", yb.CompanyName);
            Assert.Equal(3, yb.TransactionId);
        }

        [Fact]
        public void Supplier_IsFoundByName_AndItsOwnIbanIsKept()
        {
            // Clearing EbppId removes the id match, so the party has to be found another way; the
            // IBAN set here is the one the bill carries.
            string dir = Company(s =>
            {
                Party p = s.Parties[0];
                p.EbppId = "";
                p.IBAN = "CH9300762011623852957";
            });
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");

            Assert.Equal(1, msg.PkNummer);
            CompanyData data = CompanyStore.Open(dir).Data;
            // No bank connection is added, because the party already holds the bill's IBAN.
            Assert.Empty(data.BankData);
            Assert.Equal(9, data.Parties[0].Zahlungsart);
            // BankId 00762 is the five digits after CH93 in the IBAN CH9300762011623852957.
            Assert.Equal("00762", data.Parties[0].BankId);
        }

        [Fact]
        public void Supplier_WithOtherBank_GetsANewBankConnection()
        {
            string dir = Company();
            // Loading alone, without Create, stores the new bank connection for party 2.
            Load(dir, EBPP_Format.FORMAT_YELLOWBILL, "yb_sig.xml");

            BankData bank = CompanyStore.Open(dir).Data.BankData.Single();
            Assert.Equal(2, bank.PkNr);
            Assert.Equal("01123456", bank.BVId);
            Assert.Equal(3, bank.Zahlungsart);
        }

        [Fact]
        public void OpenItemOfTheSameAmount_IsOfferedForMatching()
        {
            // An existing open creditor item of party 1 with the same 107.70 amount as the bill.
            string dir = Company(s => s.OpenItems.Add(new OpenItem { OpNr = "77", PkNr = 1, IstKreditor = true, BetragFaktura = 107.70m, Saldo = 107.70m }));
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");

            // OPEXISTS instead of OPNEW, with the item numbered 77 as the only candidate.
            Assert.Equal(EBPP_OPStatus.OPEXISTS, msg.OpStatus);
            Assert.Equal("77", msg.MatchingList.Single().Nummer);
        }

        [Fact]
        public void BillOfNoKnownSupplier_CannotBeBooked()
        {
            // Removing party 0, the one carrying PayNetBiller, leaves no supplier for the PayNet
            // bill.
            string dir = Company(s => s.Parties.RemoveAt(0));
            IEBPPMessage msg = Load(dir, EBPP_Format.FORMAT_PAYNET, "paynet.p7m");

            Assert.Equal(0, msg.PkNummer);
            Assert.False(msg.CanProccess);
            // Create throws a ProcessException whose message equals ErrorMessage and writes no
            // open item.
            var ex = Assert.Throws<ProcessException>(() => msg.Create(true));
            Assert.Equal(msg.ErrorMessage, ex.Message);
            Assert.Empty(CompanyStore.Open(dir).Data.OpenItems);
        }

        [Fact]
        public void BadContainer_IsNotRead()
        {
            string dir = Company();
            string file = Path.Combine(dir, "bad.p7m");
            // Plain text instead of a container: ProvideFormat itself throws ReadFileException,
            // before any signature check.
            File.WriteAllText(file, "kein Container");
            var man = new OMandant();
            man.Login(3, dir, "");
            var desc = new EBPPDataDescription { Format = EBPP_Format.FORMAT_PAYNET, ContainerParameter = file, KrediMandant = man, DebiMandant = man };

            Assert.Throws<ReadFileException>(() => EBPPFormatProvider.ProvideFormat(desc));
        }
    }
}
