/*
 * Builds a company in a new temp folder and opens the reminder module on it. The constructor saves
 * the company data through CompanyStore, writes two template files into an LL subfolder, logs a
 * Mandate into the folder and creates the DataAccess. Open creates the Controller and DialogForm,
 * gives the controller the data access and then the form's control, adds the AddPolicy policy when
 * none was loaded, and shows the form. Data reads through Form, so it works only after Open.
 * Dispose closes the form and removes the folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FibuSDKStub;
using MahnToolEx.DAO;
using MahnToolEx.Model;
using MahnToolEx.View;

namespace MahnToolEx.Tests
{
    /// <summary>A small company in a temp folder, the module opened on it as the host does, and one policy.</summary>
    internal sealed class Company : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "mahntool-" + Guid.NewGuid().ToString("N"));
        public readonly DataAccess Dao;
        public Controller.Controller Controller;
        public DialogForm Form;

        public Company()
        {
            DateTime today = DateTime.Today;
            CompanyStore store = new CompanyStore(Folder, new CompanyData { Name = "Muster AG" });
            CompanyData d = store.Data;
            // The period runs from a year back to a year ahead of today, so every date the tests
            // use falls inside it.
            d.DatumAnfang = today.AddYears(-1);
            d.DatumEnde = today.AddYears(1);
            d.Addresses.Add(new Address { ID = "A1", Firma = "Alpha GmbH", Strasse = "Seestrasse 5", PLZ = "8800", Ort = "Thalwil", Sprache = "D" });
            d.Parties.Add(new Party { PkNr = 1001, AdressID = "A1", Bezeichnung = "Alpha GmbH", Zahlungsbedingung = "30" });
            d.Parties.Add(new Party { PkNr = 1002, AdressID = "A1", Bezeichnung = "Alpha Filiale", Zahlungsbedingung = "30" });
            // Item 5001 is dated 66 days back, well past its party's term "30", while 5002 is only
            // 5 days old. Both parties share address A1.
            d.OpenItems.Add(new OpenItem { OpNr = "5001", PkNr = 1001, Datum = today.AddDays(-66), Text = "R 5001", BetragFaktura = 1000m, Saldo = 1000m });
            d.OpenItems.Add(new OpenItem { OpNr = "5002", PkNr = 1002, Datum = today.AddDays(-5), Text = "R 5002", BetragFaktura = 700m, Saldo = 700m });
            // The same Wert string is passed to FormatESR in ReferenceTests.
            d.Ini.Add(new IniEntry { Sektion = 2200, Key = 2, Wert = "££££££$$$$$$§§§§§§§§§§§§§§" });
            store.Save();
            // The template names MVorlage and LVorlage match the Output files the print tests
            // read. Their contents are only placeholder words.
            Directory.CreateDirectory(Path.Combine(Folder, "LL"));
            File.WriteAllText(Path.Combine(Folder, "LL", "MVorlage.lst"), "letter");
            File.WriteAllText(Path.Combine(Folder, "LL", "LVorlage.lst"), "list");

            Sesam.DAL.Mandate mandate = new Sesam.DAL.Mandate();
            mandate.Login(Folder);
            Dao = new DataAccess(mandate, Path.Combine(Folder, "LL"));
        }

        public MahnData Data { get { return Form.Control.mahnData; } }

        /// <summary>Hands the module its data access and form (as the host does) and shows the form.</summary>
        public Company Open(bool withPolicy = true)
        {
            Controller = new Controller.Controller();
            Controller.DataInterface = Dao;
            Form = new DialogForm();
            Controller.Form = Form.Control;
            // The count check keeps a reopened session, which loads the saved policy, from gaining
            // a second one. Passing withPolicy false skips adding altogether.
            if (withPolicy && Data.Verfahren.Count == 0)
                AddPolicy(Data);
            Form.Show();
            // DoEvents lets the messages queued by Show run before a test acts on the form.
            Application.DoEvents();
            return this;
        }

        /// <summary>
        /// Finds the button among all child controls; [0] throws when none has that name.
        /// PerformClick runs its handler, and DoEvents drains what the handler queued.
        /// </summary>
        public void Click(string button)
        {
            ((Button)Form.Controls.Find(button, true)[0]).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Policy "Standard": levels 1 and 2 (fees 20/30, 10 days each), 5% interest from the due date.</summary>
        public static MahnData.VerfahrenRow AddPolicy(MahnData data)
        {
            MahnData.FormulareRow form = data.Formulare.AddFormulareRow("Standard", 'D', "MVorlage.lst");
            // data.Stellen must already hold a row "Firma". FeeAndInterestTests adds one before
            // calling this on a new MahnData.
            MahnData.VerfahrenRow policy = data.Verfahren.AddVerfahrenRow("Standard", true, "", data.Stellen.FindByStelle("Firma"), 0m, false,
                null, null, null, "", true, 1, 5.0, true, false, null, null, null, "", true, false);
            for (int level = 1; level <= 2; level++)
            {
                // TXT1 and TXT2 are looked up first and added only when missing, so data that
                // already holds them gets no duplicates.
                MahnData.TextNameRow text = data.TextName.FindByTK("TXT" + level) ?? data.TextName.AddTextNameRow("TXT" + level);
                data.Texte.AddTexteRow(text, 'D', level + ". Mahnung", "Kopf", "Fuss", "");
                data.Stufen.AddStufenRow(policy, level, text, form, 10, false, level == 1 ? 20m : 30m);
            }
            return policy;
        }

        public void Dispose()
        {
            if (Form != null)
                Form.Dispose();
            // Only IOException is swallowed, so a file still held open cannot fail a test during
            // cleanup; other exceptions still propagate.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
