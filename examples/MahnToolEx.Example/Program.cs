// Does the host's part for the dunning module: opens a small company (written on first use), hands the module its
// data access and the form, sets up one dunning policy as a user would, and runs "new list", "print reminders",
// "mail reminders" and "print list" through the form's buttons.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Addin.Reporting.ListLabelDotNet.Mail;
using FibuSDKStub;
using MahnToolEx.DAO;
using MahnToolEx.Model;
using MahnToolEx.View;

namespace MahnToolEx.Example
{
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread. Main returns 1 when
        /// the company login fails, otherwise 0.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // An optional first argument names the company folder, otherwise "Firma" beside the
            // executable. GetFullPath makes it absolute before it is used for the existence check,
            // the login and the Mail folder.
            string folder = Path.GetFullPath(args.Length > 0 ? args[0] : Path.Combine(baseDir, "Firma"));
            // The sample company is written only when no company exists there, so later runs reuse
            // the saved data.
            if (!CompanyStore.Exists(folder))
                WriteCompany(folder);

            Sesam.DAL.Mandate mandate = new Sesam.DAL.Mandate();
            // A non-zero result from Login is taken as failure.
            if (mandate.Login(folder) != 0)
            {
                Console.Error.WriteLine("no company in " + folder);
                return 1;
            }
            // The second argument is the ListLabel folder beside the executable; its VPath is read
            // again at the end to find the Output folder.
            DataAccess dao = new DataAccess(mandate, Path.Combine(baseDir, "ListLabel"));

            // The controller gets its data access, form, mail client and close callback here,
            // before the form is shown and any button is clicked.
            MahnToolEx.Controller.Controller controller = new MahnToolEx.Controller.Controller();
            controller.DataInterface = dao;
            DialogForm form = new DialogForm();
            controller.Form = form.Control;
            // Mails are written as files into the Mail subfolder of the company folder, which is
            // listed at the end.
            controller.MailClient = new FolderMailClient(Path.Combine(folder, "Mail"));
            // Lets the controller close the form, as the final btnSchliessen click needs.
            controller.ParentClose = form.Close;

            MahnData data = form.Control.mahnData;
            // Adds the policy only when the data holds none yet, so reruns do not duplicate it.
            if (data.Verfahren.Count == 0)
                AddPolicy(data, dao.MandateInfo);

            form.Show();
            // Lets the shown form process its pending messages before the first button click.
            Application.DoEvents();
            Click(form, "btnKontenaktualisieren");
            Click(form, "btnNeueListe");
            // CurrentHeader is null when no list was created; the reminder count then prints 0,
            // otherwise it is the number of Reminders rows matching the filter "HeaderID = <id>".
            MahnData.RemlistHeadersRow list = form.Control.CurrentHeader;
            Console.WriteLine("list: " + (list == null ? "(none)" : list.Description) + ", reminders: "
                              + (list == null ? 0 : data.Reminders.Select("HeaderID = " + list.ID).Length));
            Click(form, "btnMahnungendrucken");
            Click(form, "btnMahnungenmailen");
            Click(form, "btnMahnlistedrucken");
            // Find searches all child controls; index 0 throws if no control of that name exists.
            Console.WriteLine(form.Controls.Find("textProtokoll", true)[0].Text);
            Click(form, "btnSchliessen");
            Application.DoEvents();

            // GetFiles throws DirectoryNotFoundException if either folder is missing.
            foreach (string file in Directory.GetFiles(Path.Combine(dao.VPath, "Output")).Concat(Directory.GetFiles(Path.Combine(folder, "Mail"))))
                Console.WriteLine("written: " + file);
            // Throws FileNotFoundException when the printing steps wrote no MVorlage.txt into
            // Output.
            Console.WriteLine(File.ReadAllText(Path.Combine(dao.VPath, "Output", "MVorlage.txt")));
            return 0;
        }

        /// <summary>
        /// Find searches nested controls and the cast requires a Button, so a wrong name throws.
        /// PerformClick raises the Click handler synchronously.
        /// </summary>
        private static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
            // Pumps messages queued by the handler before the next click.
            Application.DoEvents();
        }

        /// <summary>One policy: minimum 10, two levels 20 days apart with fees 20 and 30, 5% default interest from the due date,
        /// letter texts in German and French. Its office is "Firma"; a company marked converted without data has none yet.</summary>
        private static void AddPolicy(MahnData data, ManInfo company)
        {
            // Reuses an existing office row named "Firma"; otherwise it adds one filled from the
            // company's name, address and street.
            MahnData.StellenRow office = data.Stellen.FindByStelle("Firma")
                ?? data.Stellen.AddStellenRow("Firma", company.ManName, null, null, null, company.ManAddress, null, company.ManStreet, null, null, null);
            // Matches the BankId written to BankData in WriteCompany.
            office.BankId = "ZKB";
            MahnData.FormulareRow form = data.Formulare.AddFormulareRow("Standard", 'D', "MVorlage.lst");
            // Positional arguments follow the typed table's column order; the row is linked to the
            // office row above.
            MahnData.VerfahrenRow policy = data.Verfahren.AddVerfahrenRow("Standard", true, "Standardverfahren", office, 10m, false, null, null, null,
                "", true, 1, 5.0, true, false, null, null, null, "", true, false);
            // Two levels; level 1 gets fee 20 and level 2 fee 30, both with interval 20, and each
            // level its own text name "TXT1" or "TXT2" with a 'D' and an 'F' text.
            for (int level = 1; level <= 2; level++)
            {
                MahnData.TextNameRow text = data.TextName.AddTextNameRow("TXT" + level);
                data.Texte.AddTexteRow(text, 'D', level + ". Mahnung", "Stand {d.m.y}: folgende Rechnungen sind offen.", "Freundliche Grüsse", "");
                data.Texte.AddTexteRow(text, 'F', level + "e rappel", "Etat au {d.m.y}: factures ouvertes.", "Meilleures salutations", "");
                data.Stufen.AddStufenRow(policy, level, text, form, 20, false, level == 1 ? 20m : 30m);
            }
            // Marks every added row Unchanged, so nothing in the data set remains pending as an
            // addition.
            data.AcceptChanges();
        }

        /// <summary>A company with two customers, six open items (one paid in part, one not yet due, one below the policy's minimum,
        /// one reminded 12 days ago) and its bank.</summary>
        private static void WriteCompany(string folder)
        {
            // Item dates are offsets from the day the company is written. For example, 5002 keeps
            // balance 300, which is its 500 invoice less the 200 booking that follows; 5004 is
            // only 5 days old against payment term "30"; and 5005 has balance 8, below the policy
            // minimum of 10.
            DateTime today = DateTime.Today;
            CompanyStore store = new CompanyStore(folder, new CompanyData { Name = "Muster AG" });
            CompanyData d = store.Data;
            d.Addresses.Add(new Address { ID = "A0", IstIntern = true, Firma = "Muster AG", Strasse = "Bahnhofstrasse 1", PLZ = "8000", Ort = "Zürich", EMail = "info@muster.example" });
            d.Addresses.Add(new Address { ID = "A1", Firma = "Alpha GmbH", Strasse = "Seestrasse 5", PLZ = "8800", Ort = "Thalwil", Sprache = "D", EMail = "buchhaltung@alpha.example" });
            d.Addresses.Add(new Address { ID = "A2", Firma = "Bêta SA", Strasse = "Rue du Lac 3", PLZ = "1003", Ort = "Lausanne", Sprache = "F" });
            d.Parties.Add(new Party { PkNr = 1001, AdressID = "A1", Bezeichnung = "Alpha GmbH", Zahlungsbedingung = "30", MahnungPerEmail = true });
            d.Parties.Add(new Party { PkNr = 1002, AdressID = "A2", Bezeichnung = "Bêta SA", Zahlungsbedingung = "30" });
            d.OpenItems.Add(new OpenItem { OpNr = "5001", PkNr = 1001, Datum = today.AddDays(-75), Text = "Rechnung 5001", BetragFaktura = 1000m, Saldo = 1000m });
            d.OpenItems.Add(new OpenItem { OpNr = "5002", PkNr = 1001, Datum = today.AddDays(-60), Text = "Rechnung 5002", BetragFaktura = 500m, Saldo = 300m });
            d.OpenItems.Add(new OpenItem { OpNr = "5003", PkNr = 1002, Datum = today.AddDays(-100), Text = "Facture 5003", BetragFaktura = 2000m, Saldo = 2000m });
            d.OpenItems.Add(new OpenItem { OpNr = "5004", PkNr = 1002, Datum = today.AddDays(-5), Text = "Facture 5004", BetragFaktura = 700m, Saldo = 700m });
            d.OpenItems.Add(new OpenItem { OpNr = "5005", PkNr = 1001, Datum = today.AddDays(-90), Text = "Rechnung 5005", BetragFaktura = 8m, Saldo = 8m });
            d.OpenItems.Add(new OpenItem { OpNr = "5006", PkNr = 1002, Datum = today.AddDays(-80), Text = "Facture 5006", BetragFaktura = 400m, Saldo = 400m });
            d.Bookings.Add(new Booking { BelegNr = 1, Datum = today.AddDays(-20), IstHaben = true, KontoNr = "1100", Text = "Zahlung 5002", Betrag = 200m, OpNr = "5002" });
            d.BankData.Add(new BankData { PkNr = 0, BVId = "Hausbank", BankId = "ZKB", BankKonto = "01-12345-6", IBAN = "CH4431999123000889012" });
            d.Ini.Add(new IniEntry { Sektion = 2200, Key = 2, Wert = "££££££$$$$$$§§§§§§§§§§§§§§" });
            store.Save();
            // One line "OpNr;level;date" for item 5006 at level 1. The date is formatted
            // yyyy-MM-dd with the invariant culture, so it reads the same whatever the machine's
            // culture.
            File.WriteAllText(Path.Combine(folder, DataAccess.LevelFile), "5006;1;" + today.AddDays(-12).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + Environment.NewLine);
        }
    }
}
