/*
 * Main first rebuilds the company data, then sets CallingApp and WaWiMandant on DataAccess before
 * taking the browser and the stock-check objects from it, and closes it at the end. SetUpBrowser
 * keeps the browser layout in the registry under a key named after the folder's last name. When
 * none is stored, it writes a default with a fixed window size, and it copies one BrowserKonfig
 * into the browser's properties and columns. Table and CreateCompany fill the store's tables:
 * existing tables are cleared and the same rows are added again, so every run starts from the same
 * data.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ElnoLix;
using FaktNTStub;

namespace ElnoLix.Example
{
    // The host's part: the order program creates the COM-visible entry class DataAccess on its company
    // folder (here a new folder with a few articles, a set and an order, in the order server stand-in's
    // data file), shows the data browser over the articles and runs the stock check of the order.
    // Usage: ElnoLix.Example.exe [company folder]
    static class Program
    {
        /// <summary>
        /// The browser is a Windows Forms window shown from Main, and Windows Forms needs a
        /// single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Without an argument the folder name is fixed, so runs share one folder whose tables
            // CreateCompany refills.
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "ElnoLixExample");
            CreateCompany(folder);

            DataAccess access = new DataAccess();
            access.CallingApp = Apps.WaWi;
            access.WaWiMandant = folder;

            DataBrowser.ObjDataBrowser browser = access.ObjDataBrowser();
            browser.CallingApp = Apps.WaWi;
            SetUpBrowser(folder, browser);
            // Both the return value of ShowBrw and the RecID left in the browser are printed.
            int ret = browser.ShowBrw(0);
            Console.WriteLine("Data browser: {0}, RecID {1}", ret, browser.RecID);

            LagerCheck.LagerCheckData data = access.LagerCheckData();
            // 1001 is the DokNr of the single HEAD row written in CreateCompany.
            data.SetDocument(1001, "Lieferschein", 0);
            bool ok = access.LagerCheck().CheckSingleDoc(data, 0);
            Console.WriteLine("Stock check of order 1001: {0}, deliverable {1}", ok, data.DocLieferbar(1001));
            access.Close();
        }

        // The browser's stored layout (the default one with a window size) and its configuration.
        static void SetUpBrowser(string folder, DataBrowser.ObjDataBrowser browser)
        {
            var k = new DataBrowser.BrowserKonfig { ConfigName = "ArtikelBeispiel", Title = "Artikel", TableName = "Artikel",
                PrimeKey = "Autom_ArtikelNr", FieldList = "Autom_ArtikelNr, ArtikelNr, BezeichnungD1, Lagerbestand",
                SortColumn = "ArtikelNr", SortAscending = "true" };
            k.dbColumn = new[]
            {
                new DataBrowser.DataBrowserColumn { Name = "Nr.", DBFieldName = "ArtikelNr", Width = 80, Visible = true, Enable = true },
                new DataBrowser.DataBrowserColumn { Name = "Bezeichnung", DBFieldName = "BezeichnungD1", Width = 200, Visible = true, Enable = true },
                new DataBrowser.DataBrowserColumn { Name = "Lagerbestand", DBFieldName = "Lagerbestand", Width = 90, Visible = true, Enable = true }
            };
            // The key ends in the folder's last name plus a backslash, for example
            // ...\Mandanten\ElnoLixExample\.
            var layout = new DataBrowser.XMLBrwConfig { ConfigName = k.ConfigName, RegPath = @"Software\Pyramid\FaktNTMaxi\Mandanten\" + Path.GetFileName(folder) + @"\" };
            // A result of zero or less is taken as no stored layout; writeXMLConfigToReg then runs
            // either way, storing whichever layout is now loaded.
            if (layout.readXMLConfigFromReg() <= 0)
            {
                layout.SetDefaultConfig(k);
                layout.xmlBrwConfig.WINDOW.WIDTH = "760";
                layout.xmlBrwConfig.WINDOW.HEIGHT = "420";
            }
            layout.writeXMLConfigToReg();

            browser.ConfigName = k.ConfigName;
            browser.Title = k.Title;
            browser.TableName = k.TableName;
            browser.PrimeKey = k.PrimeKey;
            browser.FieldList = k.FieldList;
            browser.SortColumn = k.SortColumn;
            browser.SortAscending = k.SortAscending;
            // Columns are added in the order of k.dbColumn, which fixes their order in the
            // browser.
            foreach (DataBrowser.DataBrowserColumn c in k.dbColumn)
                browser.AddDefColumn(c.Name, c.DBFieldName, c.Width, c.Visible, c.Enable);
        }

        static DataTable Table(OrderStore store, string name, params string[] columns)
        {
            DataTable t = store.Table(name);
            // An existing table only loses its rows and keeps its columns; the column list is used
            // only when the table is created.
            if (t != null) t.Clear();
            else
            {
                t = store.Data.Tables.Add(name);
                foreach (string c in columns)
                {
                    string[] nt = c.Split(':');
                    // Each spec is "Name" or "Name:Type": "Lagerbestand:Double" becomes a
                    // System.Double column, and a name without a colon becomes a string column.
                    t.Columns.Add(nt[0], nt.Length > 1 ? Type.GetType("System." + nt[1]) : typeof(string));
                }
            }
            return t;
        }

        static void CreateCompany(string folder)
        {
            Directory.CreateDirectory(folder);
            OrderStore store = OrderStore.Open(folder);
            DataTable art = Table(store, "Artikel", "Autom_ArtikelNr:Int32", "ArtikelNr", "BezeichnungD1", "BezeichnungD2", "BezeichnungD3",
                "Lagerartikel:Boolean", "Stueckliste:Int32", "Lagerbestand:Double", "Reserviert:Double", "Verkauft:Double", "PhysLagerbestand:Double");
            // Values follow the column order above: item 1 has stock 500, reserved 20, sold 80 and
            // physical stock 520.
            art.Rows.Add(1, "A-100", "Schraube M6", "verzinkt", "", true, 0, 500.0, 20.0, 80.0, 520.0);
            art.Rows.Add(2, "A-200", "Mutter M6", "", "", true, 0, 3.0, 0.0, 10.0, 3.0);
            // Stueckliste 1 marks item 3 as a set; the rows below give it 4 of item 1 and 4 of
            // item 2.
            art.Rows.Add(3, "S-1", "Befestigungsset", "", "", false, 1, 0.0, 0.0, 0.0, 0.0);
            art.Rows.Add(4, "D-1", "Montage", "Dienstleistung", "", false, 0, 0.0, 0.0, 0.0, 0.0);
            DataTable set = Table(store, "Stueckliste", "ArtikelID:Int32", "TeilArtikelID:Int32", "Menge:Double");
            set.Rows.Add(3, 1, 4.0);
            set.Rows.Add(3, 2, 4.0);
            Table(store, "Adresse", "AdressID:Int32", "Firma", "Strasse", "PLZ", "Ort").Rows.Add(10, "Muster AG", "Hauptstrasse 1", "8000", "Zürich");
            Table(store, "PKDebi", "ID:Int32", "PKNr:Int32", "AdressID:Int32", "Bezeichnung").Rows.Add(5, 10001, 10, "Muster AG");
            // The order's AdrdNr 5 is the PKDebi ID, whose AdressID 10 is the Muster AG address;
            // KdNr "10001" matches its PKNr.
            Table(store, "HEAD", "HeadNr:Int32", "DokNr:Int32", "DokTyp", "DokDat:DateTime", "KdNr", "AdrdNr:Int32").Rows.Add(1, 1001, "Auftrag", new DateTime(2026, 3, 2), "10001", 5);
            // All positions belong to HeadNr 1 and use Autom_ArtikelNr as ArtikelID: 40 of item 1,
            // 10 of item 2 (only 3 in stock), 1 of the service and 1 set.
            DataTable posi = Table(store, "POSI", "HeadNr:Int32", "PosiNr:Int32", "ArtikelID:Int32", "Menge:Double");
            posi.Rows.Add(1, 1, 1, 40.0);
            posi.Rows.Add(1, 2, 2, 10.0);
            posi.Rows.Add(1, 3, 4, 1.0);
            posi.Rows.Add(1, 4, 3, 1.0);
            // Nothing is written to the data file until this call, after every table is filled.
            store.Save();
        }
    }
}
