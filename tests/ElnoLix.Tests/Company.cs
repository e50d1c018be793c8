/*
 * Builds a fresh order company for the tests. Each call makes its own folder under the temp path
 * and fills it with tables: articles, a set and its parts, addresses, a customer link, three order
 * documents with their positions, one contact, one staff row and one mandate row. It then saves
 * the store and returns the folder. The figures are chosen so the tests' stock cases line up.
 * Because the store is saved before returning, a test can reopen the folder and see the same data.
 */
using System;
using System.Data;
using System.IO;
using FaktNTStub;

namespace ElnoLix.Tests
{
    /// <summary>A small order company in a new temp folder, in the order server stand-in's data file.</summary>
    static class Company
    {
        /// <summary>
        /// Each column spec is either "Name" or "Name:Type", where Type is a System type name. For
        /// example, "Lagerbestand:Double" gives a System.Double column and a plain "ArtikelNr"
        /// gives a string column.
        /// </summary>
        static DataTable Table(OrderStore store, string name, params string[] columns)
        {
            DataTable t = store.Data.Tables.Add(name);
            foreach (string c in columns)
            {
                string[] nt = c.Split(':');
                t.Columns.Add(nt[0], nt.Length > 1 ? Type.GetType("System." + nt[1]) : typeof(string));
            }
            return t;
        }

        public static string Create()
        {
            // A new GUID folder on every call keeps tests from sharing or overwriting each other's
            // data.
            string folder = Path.Combine(Path.GetTempPath(), "ElnoLixTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            OrderStore store = OrderStore.Open(folder);
            DataTable art = Table(store, "Artikel", "Autom_ArtikelNr:Int32", "ArtikelNr", "BezeichnungD1", "BezeichnungD2", "BezeichnungD3",
                "Lagerartikel:Boolean", "Stueckliste:Int32", "Lagerbestand:Double", "Reserviert:Double", "Verkauft:Double", "PhysLagerbestand:Double");
            // Stock for the parts is 50 of article 1 and 3 of article 2. Article 3 is a set with
            // no stock of its own.
            art.Rows.Add(1, "A-100", "Schraube", "", "", true, 0, 50.0, 0.0, 0.0, 50.0);
            art.Rows.Add(2, "A-200", "Mutter", "", "", true, 0, 3.0, 0.0, 0.0, 3.0);
            art.Rows.Add(3, "S-1", "Set", "", "", false, 1, 0.0, 0.0, 0.0, 0.0);
            // Each set of article 3 takes 4 of article 1 and 1 of article 2, so two sets need 8
            // and 2.
            DataTable set = Table(store, "Stueckliste", "ArtikelID:Int32", "TeilArtikelID:Int32", "Menge:Double");
            set.Rows.Add(3, 1, 4.0);
            set.Rows.Add(3, 2, 1.0);
            DataTable adr = Table(store, "Adresse", "AdressID:Int32", "Firma", "Strasse", "PLZ", "Ort");
            adr.Rows.Add(10, "Muster AG", "Weg 1", "8000", "Zürich");
            adr.Rows.Add(11, "Beispiel GmbH", "Gasse 2", "3000", "Bern");
            Table(store, "PKDebi", "ID:Int32", "PKNr:Int32", "AdressID:Int32").Rows.Add(5, 10001, 10);
            // By document date the order is 1002, 1001, 1003, while by number it is 1001, 1002,
            // 1003. Each head points at debtor row 5, which links to address 10.
            DataTable head = Table(store, "HEAD", "HeadNr:Int32", "DokNr:Int32", "DokTyp", "DokDat:DateTime", "KdNr", "AdrdNr:Int32");
            head.Rows.Add(1, 1001, "Auftrag", new DateTime(2026, 3, 2), "10001", 5);
            head.Rows.Add(2, 1002, "Auftrag", new DateTime(2026, 3, 1), "10001", 5);
            head.Rows.Add(3, 1003, "Auftrag", new DateTime(2026, 3, 3), "10001", 5);
            DataTable posi = Table(store, "POSI", "HeadNr:Int32", "PosiNr:Int32", "ArtikelID:Int32", "Menge:Double");
            // Documents 1001 and 1002 each ask for 2 of article 2, which has only 3 on stock, so
            // only one of them can be covered. Document 1003 asks for two sets.
            posi.Rows.Add(1, 1, 2, 2.0);
            posi.Rows.Add(2, 1, 2, 2.0);
            posi.Rows.Add(3, 1, 3, 2.0);
            Table(store, "Kontakt", "ID", "AdressID", "Vorname", "Name", "Kuerzel", "Anrede", "Titel", "Zustaendig", "Funktion", "Abteilung",
                "GebDatum:DateTime", "KontaktTyp:Int32", "IstStandard:Boolean").Rows.Add("K1", "10", "Eva", "Muster", "EM", "Frau", "", "", "", "", new DateTime(1980, 1, 2), 1, true);
            Table(store, "Mitarbeiter", "Name", "PasswortBelvara").Rows.Add("Admin", "");
            Table(store, "Mandat", "BelvaraMandat").Rows.Add("");
            store.Save();
            return folder;
        }
    }
}
