/*
 * Exercises the ElnoLix libraries against companies built by Company.Create. DataAccess is tested
 * for passwords, accounting links, record reads, writes, walks and record locks. The data browser
 * is tested for SQL building, database type lookup, grid dialogs and registry storage, and the
 * stock check for handing limited stock to documents in a chosen order. Most tests start a fresh
 * company folder, act through the library, then reopen the order store from disk to check what was
 * persisted. The dialog tests drive modal forms from a WinForms timer, and the registry tests use
 * unique config names and delete what they wrote.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ElnoLix.DataBrowser;
using ElnoLix.LagerCheck;
using System.Windows.Forms;
using FaktNTStub;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace ElnoLix.Tests
{
    public class DataAccessTests
    {
        [Fact]
        public void ChangedAccountingPasswordIsStoredShiftedByOne()
        {
            string folder = Company.Create();
            var access = new DataAccess();
            // The stored password moves each character up by one code point, so "abc" becomes
            // "bcd". The test expects 0 as the return code here.
            Assert.Equal(0, access.FromWaWiChangeRewePWD(folder, "abc"));
            // Reopening the store from disk shows the change was saved, not only held in memory.
            DataTable staff = OrderStore.Open(folder).Table("Mitarbeiter");
            Assert.Equal("bcd", staff.Rows[0]["PasswortBelvara"]);
        }

        [Fact]
        public void AccountingCompanyLinkedInOrderCompanyIsReadBack()
        {
            string folder = Company.Create();
            var access = new DataAccess();
            // The accounting path is written into the order company and then read back from the
            // same folder.
            Assert.True(access.setReWeMandantinAuftrag(@"C:\ReWe\Muster", folder));
            Assert.Equal(@"C:\ReWe\Muster", access.getReWePfadVonAuftrag(folder));
        }

        [Fact]
        public void ContactIsReadAndWrittenThroughTheOrderServer()
        {
            string folder = Company.Create();
            // CallingApp and WaWiMandant point the data objects at the order company folder.
            var access = new DataAccess { CallingApp = Apps.WaWi, WaWiMandant = folder };
            DataObj data = access.DataObject(DBTableTyp.Kontakt_sync);
            // Read takes a key value and the field to match it in, here ID "K1". The test expects
            // 0 when the record is found.
            Assert.Equal(0, data.Read("K1", "ID"));
            Assert.Equal("Muster", data.Field("Name").AsText);

            // The host edits the record set's XML and hands it back.
            DataObjRecSet rec = data.RecSet();
            // Fields appear as XML attributes, so replacing the attribute text changes one field
            // in the record handed back to Write.
            rec.XML = rec.DataAsXML.Replace("Vorname=\"Eva\"", "Vorname=\"Anna\"");
            Assert.Equal(0, data.Write(rec));
            DataTable contacts = OrderStore.Open(folder).Table("Kontakt");
            Assert.Equal("Anna", contacts.Rows[0]["Vorname"]);
        }

        [Fact]
        public void AddressIsReadAndWalkedThroughTheOrderServer()
        {
            string folder = Company.Create();
            var access = new DataAccess { CallingApp = Apps.WaWi, WaWiMandant = folder };
            DataObj data = access.DataObject(DBTableTyp.Adresse_sync);
            Assert.Equal(0, data.First());
            Assert.Equal("Muster AG", data.Field("Firma").AsText);
            Assert.Equal(0, data.Next());
            Assert.Equal("Beispiel GmbH", data.Field("Firma").AsText);
            Assert.Equal(0, data.Next());     // past the last address it stays there
            Assert.Equal("11", data.Field("ID").AsText);
            Assert.Equal(0, data.Prev());
            Assert.Equal("Muster AG", data.Field("Firma").AsText);
            // Reading by key jumps straight to the second address, whatever the walk position.
            Assert.Equal(0, data.Read("11", "ID"));
            Assert.Equal("Bern", data.Field("Ort").AsText);
        }

        [Fact]
        public void RecordSetHeldWhileWalkingWritesTheCurrentAddress()
        {
            string folder = Company.Create();
            var access = new DataAccess { CallingApp = Apps.WaWi, WaWiMandant = folder };
            DataObj data = access.DataObject(DBTableTyp.Adresse_sync);
            // The record set is taken before the walk starts, yet it follows the current record.
            // After Next its XML holds the second address, so the write lands there.
            DataObjRecSet rec = data.RecSet();
            Assert.Equal(0, data.First());
            Assert.Contains("Muster AG", rec.DataAsXML);
            Assert.Equal(0, data.Next());
            Assert.Equal(0, rec.Write(rec.DataAsXML.Replace("Gasse 2", "Gasse 3")));
            DataTable addresses = OrderStore.Open(folder).Table("Adresse");
            // Only the second row changes; the first address keeps its street.
            Assert.Equal(new[] { "Muster AG|Weg 1", "Beispiel GmbH|Gasse 3" },
                addresses.Rows.Cast<DataRow>().Select(r => r["Firma"] + "|" + r["Strasse"]));
        }

        [Fact]
        public void RecordLockedByOneUserIsReportedToAnother()
        {
            string folder = Company.Create();
            var access = new DataAccess();
            // Two handlers on the same table and company act as two users.
            LockHandlerClass first = access.LockHandler(DBTableTyp.Adresse_sync, folder, "");
            LockHandlerClass second = access.LockHandler(DBTableTyp.Adresse_sync, folder, "");
            first.LockingMessage = second.LockingMessage = "";
            string info = "";

            Assert.False(first.IsLocked(ref info, 5));     // free: first takes the lock
            // For a record held by another handler, IsLocked returns true and fills info with text
            // naming the machine that holds it.
            Assert.True(second.IsLocked(ref info, 5));
            Assert.Contains(Environment.MachineName, info);
            Assert.False(first.IsLocked(ref info, 6));     // moving on frees record 5
            Assert.False(second.IsLocked(ref info, 5));
        }

        [Fact]
        public void EncryptedTextIsDecryptedWithThePasswordOnly()
        {
            string secret = StringEncryption.EncryptAes("Server=db;Password=x", "pw");
            Assert.NotEqual("Server=db;Password=x", secret);
            Assert.Equal("Server=db;Password=x", StringEncryption.DecryptAes(secret, "pw"));
            // A wrong password may either throw or yield other text. The failing Assert.Equal
            // inside turns the second case into an exception too, so ThrowsAny covers both.
            Assert.ThrowsAny<Exception>(() => Assert.Equal("Server=db;Password=x", StringEncryption.DecryptAes(secret, "other")));
        }
    }

    public class DataBrowserTests
    {
        /// <summary>
        /// Builds an article browser setup for a company with three columns, the last one hidden, a
        /// filter on ArtikelNr and descending sort. The XML layout made from it becomes KonfigView,
        /// where the SQL generator writes its statement.
        /// </summary>
        static BrowserKonfig Konfig(string folder)
        {
            var k = new BrowserKonfig
            {
                ConfigName = "Test" + Guid.NewGuid().ToString("N"), Title = "Artikel", TableName = "Artikel", PrimeKey = "Autom_ArtikelNr",
                FieldList = "Autom_ArtikelNr, ArtikelNr, BezeichnungD1", SortColumn = "ArtikelNr", SortAscending = "false",
                FilterField = "ArtikelNr", FilterValue = "A-100", ActiveDbType = ElnoLix.DataBrowser.DbType.Pervasive
            };
            k.mandantIdent.Mandant = folder;
            k.dbColumn = new[]
            {
                new DataBrowserColumn { Name = "Nr.", DBFieldName = "ArtikelNr", Width = 80, Visible = true, Enable = true },
                new DataBrowserColumn { Name = "Bezeichnung", DBFieldName = "BezeichnungD1", Width = 200, Visible = true, Enable = true },
                new DataBrowserColumn { Name = "Intern", DBFieldName = "BezeichnungD2", Width = 50, Visible = false, Enable = true }
            };
            var x = new XMLBrwConfig { ConfigName = k.ConfigName };
            x.SetDefaultConfig(k);
            k.KonfigView = x.xmlBrwConfig;
            return k;
        }

        [Fact]
        public void SelectHasTheShownFieldsFilterSortAndPageLimit()
        {
            string folder = Company.Create();
            WaWiData data = new WaWiData(folder);
            var gen = new SqlCmdGenerator(ref data);
            BrowserKonfig k = Konfig(folder);

            // The field list is checked first, then the statement is built into the layout's
            // COMPLETESTATEMENT.
            Assert.True(gen.CheckBrowserFieldlist(ref k));
            Assert.True(gen.GenerateSQLCode(true, ref k));
            // With the page limit on, TOP 100 is added, FilterField and FilterValue become the
            // WHERE clause, and SortAscending "false" gives DESC.
            Assert.Equal("SELECT TOP 100 Autom_ArtikelNr, ArtikelNr, BezeichnungD1 FROM Artikel WHERE (ArtikelNr = \"A-100\") ORDER BY ArtikelNr DESC",
                k.KonfigView.GRID.DATASET.COMPLETESTATEMENT);

            // Without the page limit the statement starts directly with the field list.
            Assert.True(gen.GenerateSQLCode(false, ref k));
            Assert.StartsWith("SELECT Autom_ArtikelNr, ArtikelNr", k.KonfigView.GRID.DATASET.COMPLETESTATEMENT);
        }

        [Fact]
        public void DatePlaceholderInTheWhereStatementIsCountedAsADate()
        {
            string folder = Company.Create();
            WaWiData data = new WaWiData(folder);
            var gen = new SqlCmdGenerator(ref data);
            BrowserKonfig k = Konfig(folder);
            k.TableName = "HEAD";
            k.FilterField = "";
            // FilterField is blanked so only this WHERE applies. The placeholder is read as a
            // date, so documents 1001 and 1002, dated earlier, are counted, while 1003, dated on
            // that day, is not.
            k.WhereStatement = "WHERE (DokDat < £Datum(03.03.2026))";
            Assert.Equal(2, gen.GetTotalRecords(k));
        }

        [Fact]
        public void BrowserTakesTheDatabaseTypeFromItsOwnCompany()
        {
            string first = Company.Create(), second = Company.Create();
            File.WriteAllText(Path.Combine(first, "Mandant.ini"), "[Active DB]\nName=Pervasive ODBC\n");
            // The two companies name different databases in their Mandant.ini. The browser's type
            // can only match the second one if it reads its own company's file.
            File.WriteAllText(Path.Combine(second, "Mandant.ini"), "[Active DB]\nName=.\\SQLEXPRESS\n");
            Assert.Equal("Pervasive ODBC", Common.MandantIniEntry(first, "Active DB", "Name", ""));

            var model = new ModelDataBrowser { browserKonfig = Konfig(second), waWiData = new WaWiData(second) };
            model.runBrowserKonfig(Apps.WaWi);
            Assert.Equal(ElnoLix.DataBrowser.DbType.SQLExpress, model.browserKonfig.ActiveDbType);
        }

        /// <summary>
        /// Prepares an article browser on a fresh company and starts a 300 ms timer that waits for
        /// the browser form to open. The timer then puts the filter row cell under the description
        /// into edit mode and hands the form and grid to the test's user action.
        /// </summary>
        private static ObjDataBrowser ArticleBrowser(Action<Form, UltraGrid> user)
        {
            string folder = Company.Create();
            var access = new DataAccess { CallingApp = Apps.WaWi, WaWiMandant = folder };
            ObjDataBrowser browser = access.ObjDataBrowser();
            browser.CallingApp = Apps.WaWi;
            browser.ConfigName = "Test" + Guid.NewGuid().ToString("N");
            browser.TableName = "Artikel";
            browser.PrimeKey = "Autom_ArtikelNr";
            browser.FieldList = "Autom_ArtikelNr, ArtikelNr, BezeichnungD1";
            browser.AddDefColumn("Nr.", "ArtikelNr", 80, true, true);
            browser.AddDefColumn("Bezeichnung", "BezeichnungD1", 200, true, true);
            var timer = new Timer { Interval = 300 };
            // The timer ticks from the message loop while ShowBrw holds the dialog open, so this
            // is where the test acts on the form. It keeps polling until the form exists and stops
            // once it is found, so the action runs only once.
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.OfType<FrmDataBrowser>().FirstOrDefault();
                if (form == null) return;
                timer.Stop();
                // Single requires exactly one grid named ultraGrid1 in the form.
                UltraGrid grid = form.Controls.Find("ultraGrid1", true).OfType<UltraGrid>().Single();
                grid.Rows.FilterRow.Cells["BezeichnungD1"].Activate();
                grid.PerformAction(UltraGridAction.EnterEditMode);
                user(form, grid);
            };
            timer.Start();
            return browser;
        }

        [Fact]
        public void RowPickedAfterTypingInTheFilterRowIsReturned()
        {
            // The user types "Mu" in the filter row under the description, leaves the cell and presses OK.
            ObjDataBrowser browser = ArticleBrowser((form, grid) =>
            {
                // Of the three article descriptions only Mutter matches "Mu", so the filter leaves
                // one row.
                grid.ActiveCell.EditorResolved.Value = "Mu";
                grid.PerformAction(UltraGridAction.ExitEditMode);
                ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            // The test expects ShowBrw to return 1 after OK. RecID is the primary key of the
            // picked row, Autom_ArtikelNr 2.
            Assert.Equal(1, browser.ShowBrw(0));
            Assert.Equal("2", browser.RecID);
        }

        [Fact]
        public void EnterInTheFilterRowPicksTheFirstRowLeft()
        {
            // The user types "Mutter" in the filter row and presses Enter in the cell.
            ObjDataBrowser browser = ArticleBrowser((form, grid) =>
            {
                grid.ActiveCell.EditorResolved.Value = "Mutter";
                Control box = grid.View.EditingControl;
                // 0x100 is the Windows key-down message. Passing Return through PreProcessMessage
                // mimics the key reaching the cell's editing control.
                Message m = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Return, IntPtr.Zero);
                box.PreProcessMessage(ref m);
            });
            Assert.Equal(1, browser.ShowBrw(0));
            Assert.Equal("2", browser.RecID);
        }

        [Fact]
        public void PostStandardBrowserTitlesEachColumnWithItsName()
        {
            string folder = Company.Create();
            OrderStore store = OrderStore.Open(folder);
            // The Post table is added to the saved company with string columns only and one row.
            DataTable post = store.Data.Tables.Add("Post");
            foreach (string c in new[] { "ID", "PLZ", "Ort", "Kanton" }) post.Columns.Add(c);
            post.Rows.Add("1", "8000", "Zürich", "ZH");
            store.Save();
            string[] headers = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                // The dialog is found by its caption "Post", and setting DialogResult to Cancel
                // closes it.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Post");
                if (form == null) return;
                timer.Stop();
                var grid = form.Controls.OfType<DataGridView>().Single();
                headers = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray();
                form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            var browser = new WaWiBrowser(folder, "Post", StandardBrowser.Post);
            // The test expects Show to give 100 after the dialog is cancelled, and the ID column
            // to have no header among the shown columns.
            Assert.Equal(100, browser.Show());
            Assert.Equal(new[] { "PLZ", "Ort", "Kanton" }, headers);
        }

        [Fact]
        public void LayoutIsStoredAndReadBack()
        {
            // No company folder is needed, as the layout goes to the registry under RegPath.
            BrowserKonfig k = Konfig("");
            var store = new XMLBrwConfig { ConfigName = k.ConfigName, RegPath = @"Software\ElnoLixTests\" };
            store.SetDefaultConfig(k);
            // A changed record limit shows that stored values, not defaults, are read back.
            store.xmlBrwConfig.WINDOW.RECLIMIT = "25";
            Assert.Equal(1, store.writeXMLConfigToReg());

            var read = new XMLBrwConfig { ConfigName = k.ConfigName, RegPath = @"Software\ElnoLixTests\" };
            try
            {
                Assert.Equal(1, read.readXMLConfigFromReg());
                Assert.Equal("25", read.xmlBrwConfig.WINDOW.RECLIMIT);
                Assert.Equal(new[] { "ArtikelNr", "BezeichnungD1", "BezeichnungD2" }, read.xmlBrwConfig.GRID.COLUMNS.Select(c => c.DBFIELDNAME));
                // The hidden third column keeps its visibility as the text "false".
                Assert.Equal("false", read.xmlBrwConfig.GRID.COLUMNS[2].VISIBLE);
            }
            finally
            {
                // Deleting in finally leaves no test key behind even when an assertion fails.
                // Afterwards, reading returns 0.
                read.deleteXMLConfigFromReg();
            }
            Assert.Equal(0, read.readXMLConfigFromReg());
        }

        [Fact]
        public void SearchProfileIsStoredListedAndReadBack()
        {
            // SuchProfiles is a single shared instance, so a unique ConfigName keeps this test's
            // profile apart from others.
            SuchProfiles profiles = SuchProfiles.Instance;
            profiles.ConfigName = "Test" + Guid.NewGuid().ToString("N");
            profiles.RegPath = @"Software\ElnoLixTests\";
            var saved = new SuchProfileContainer { ProfileName = "Zürich", ProfileData = new MemoryStream(new byte[] { 1, 2, 3 }) };
            Assert.Equal(1, profiles.saveSuchProfileToReg(ref saved));
            try
            {
                SuchProfileNamesContainer names;
                profiles.loadSuchProfileNamesFromReg(out names);
                Assert.Contains("Zürich", names.profileNameList);
                var read = new SuchProfileContainer { ProfileName = "Zürich" };
                Assert.Equal(1, profiles.readSuchProfileFromReg(ref read));
                // The profile bytes come back unchanged from the registry.
                Assert.Equal(new byte[] { 1, 2, 3 }, read.ProfileData.ToArray());
            }
            finally
            {
                profiles.deleteSuchProfileFromReg("Zürich");
            }
            Assert.False(profiles.suchProfileNameExists("Zürich"));
        }
    }

    public class LagerCheckTests
    {
        [Fact]
        public void StockGoesToTheDocumentsInTheChosenOrder()
        {
            string folder = Company.Create();
            var data = new LagerCheckData(folder, "");
            // Both documents ask for 2 of article 2 with only 3 on stock. Whichever comes first in
            // the sort order is covered, and the other is not.
            data.AddDocument(1001, "Lieferschein");
            data.AddDocument(1002, "Lieferschein");

            TCDocuments byNumber = data.GetDocuments(new DocSortOrderType { Prio1 = DocSortType.dok_nummer });
            // Lieferbar on the whole result is false because one of the documents is short.
            Assert.False(byNumber.Lieferbar);
            Assert.True(data.DocLieferbar(1001));
            Assert.False(data.DocLieferbar(1002));
            // TabHead columns combine table and field name, such as HEAD_DokNr and Adresse_Firma.
            Assert.Equal("1001", byNumber.TabHead.Rows[0]["HEAD_DokNr"]);
            Assert.Equal("Muster AG", byNumber.TabHead.Rows[0]["Adresse_Firma"]);

            // Sorting by date puts 1002 first, so the stock now goes to it and 1001 is short.
            data.GetDocuments(new DocSortOrderType { Prio1 = DocSortType.datum });
            Assert.False(data.DocLieferbar(1001));
            Assert.True(data.DocLieferbar(1002));
        }

        [Fact]
        public void SetInADocumentIsDeliverableOnlyWhileItsPartsLast()
        {
            string folder = Company.Create();
            var access = new DataAccess { CallingApp = Apps.WaWi, WaWiMandant = folder };
            // Here the check is made through DataAccess on the same company folder instead of
            // being constructed directly.
            LagerCheckData data = access.LagerCheckData();
            data.SetDocument(1003, "Lieferschein", 0);    // 2 sets: 8 screws (50 on stock) and 2 nuts (3 on stock)
            Assert.True(data.DocLieferbar(1003));

            data.SetDocument(1001, "Lieferschein", 0);    // 1001 comes first and takes 2 nuts
            data.AddDocument(1003, "Lieferschein");
            Assert.True(data.DocLieferbar(1001));
            // After 1001 takes 2 of the 3 nuts, only 1 is left, fewer than the 2 that two sets
            // need.
            Assert.False(data.DocLieferbar(1003));
        }

        [Fact]
        public void SetCannotBeDeliveredWhenOnePartIsShort()
        {
            string folder = Company.Create();
            var data = new LagerCheckData(folder, "");
            data.SetArtikel(3, 5);    // needs 20 screws (50 on stock) and 5 nuts (3 on stock)
            TCArtikel set = data.GetArtikel();
            // Article 3 is a set that is not a stock article, reported as SetNoStock. One short
            // part makes the whole set not deliverable.
            Assert.Equal(ArtikelType.SetNoStock, set.Type);
            Assert.Equal(LieferStatusType.nicht_lieferbar, set.LieferStatus);
            // AsTree holds the parts as XML, and the short nut carries lieferbar="False", a
            // boolean written as text.
            Assert.Equal("False", set.AsTree.SelectSingleNode("//artikel[@nr='A-200']").Attributes["lieferbar"].Value);

            // Three nuts against exactly 3 on stock is still deliverable, so the limit counts as
            // covered.
            data.SetArtikel(2, 3);
            Assert.Equal(LieferStatusType.lieferbar, data.GetArtikel().LieferStatus);
        }
    }
}
