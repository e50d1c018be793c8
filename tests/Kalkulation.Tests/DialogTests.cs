/*
 * Opens the calculation program's dialogs directly and supplies the records their database reads
 * would give. Field, SetField and Call reach private fields and methods by reflection. With them,
 * tests set a dialog's record lists and grid data sources, then run its button handlers and read
 * back the results. KalkulationDlg and SchemasDlgWith prepare the two dialogs with shared setups.
 * Static state such as Program.m_MandantInfo, the settings and the Tools combo lists is set inside
 * each test that needs it, so no test depends on another.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using TorroVel.Tools.UI;
using Xunit;

namespace Kalkulation.Tests
{
    // The licence check in Program.Main refuses here, and the company database (SQL Server over OLE DB)
    // is not on this machine: the dialogs are opened as Program would open them after the check, and
    // given the data they would have read.
    public class DialogTests
    {
        /// <summary>
        /// Reads a non-public instance field by name on the object's runtime type. Private fields
        /// declared in a base class are not found, and a missing name ends in
        /// NullReferenceException. The cast to T throws if the field holds another type.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>
        /// Uses the same lookup as Field but writes the value. SetValue throws ArgumentException if
        /// the value does not fit the field's type.
        /// </summary>
        static void SetField(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(o, value);
        }

        /// <summary>
        /// Calls a non-public instance method by name. The tests pass a null sender and
        /// EventArgs.Empty, running click handlers as a click would.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        [Fact]
        public void AufgabenDlg_OpensWithSixGrids()
        {
            // m_MandantInfo is static, so each test sets it itself rather than relying on an
            // earlier test; its parts are separated by {}.
            Program.m_MandantInfo = "Muster AG{}Weg 1{}8000{}Zürich{}2026";
            // No tab checked: the overview reads none of the company's tables at the start.
            Properties.Settings.Default.Aufgaben_ChkBoxVal = "False;False;False;False;False;False;False;";
            using (AufgabenDlg dlg = new AufgabenDlg())
            {
                // Each name must be a field holding an UltraGrid or a subclass of it.
                // IsAssignableFrom also fails when the field is null.
                string[] grids = { "m_CGrid_Bestellartikel", "m_CGrid_Bestellungen", "m_CGrid_Auftraege", "m_CGrid_Eingangsrechnungen", "m_CGrid_Ausgangsrechnungen", "m_CGrid_Abonnemente" };
                foreach (string name in grids)
                    Assert.IsAssignableFrom<UltraGrid>(Field<object>(dlg, name));
                Assert.Equal("Aufträge", Field<UltraGrid>(dlg, "m_CGrid_Auftraege").Text);
                Assert.Equal("Abo-Rechnungen", Field<TabPage>(dlg, "tabPage_Abonnemente").Text);
            }
        }

        [Fact]
        public void ChefUebersichtDlg_WithoutMandatRow_StartsAtThePickersLastDate()
        {
            Program.m_MandantInfo = "Muster AG{}Weg 1{}8000{}Zürich{}2026";
            // No company here: Mandat gives no row, so the year picker takes its fallback; the
            // dialog then stops at the currency read, which needs the database.
            Assert.ThrowsAny<Exception>(() => new ChefUebersichtDlg());
            Type umsatz = typeof(ChefUebersichtDlg).GetNestedType("Umsatz", BindingFlags.NonPublic);
            // GetNestedType with NonPublic finds the private nested class, and PickedDate is read
            // as a static field with a null instance. The value is set before the constructor
            // throws, and it equals the DateTimePicker's MaxDate.
            Assert.Equal(new DateTimePicker().MaxDate, umsatz.GetField("PickedDate").GetValue(null));
        }

        [Fact]
        public void ArtikelSelectionDlg_OffersTheCodeConditions()
        {
            using (ArtikelSelectionDlg dlg = new ArtikelSelectionDlg())
            {
                // Passing true makes Controls.Find search all child controls. Indexing [0] throws
                // when no control has the name, so a renamed control fails the test.
                ComboBox expr = (ComboBox)dlg.Controls.Find("m_CCode_1_Expr", true)[0];
                ComboBox combi = (ComboBox)dlg.Controls.Find("m_CCode_1_Combi", true)[0];
                // The calculation puts the chosen texts into its article query: "(a.Code <op> ?) UND|ODER ...", turned into AND/OR.
                Assert.Equal(new object[] { "", "=", "<>", "<", ">", "<=", ">=" }, new List<object>(ToArray(expr.Items)).ToArray());
                // Both lists start with an empty entry, so a condition row can stay unset. The
                // order of the entries is checked too.
                Assert.Equal(new object[] { "", "UND", "ODER" }, new List<object>(ToArray(combi.Items)).ToArray());
                Assert.NotEmpty(dlg.Controls.Find("m_CSchema", true));
            }
        }

        /// <summary>
        /// Despite its name, this yields the items lazily one by one. The callers copy them through
        /// a List into an array so that Assert.Equal compares them element by element.
        /// </summary>
        static IEnumerable<object> ToArray(ComboBox.ObjectCollection items)
        {
            foreach (object o in items) yield return o;
        }

        /// <summary>
        /// Builds one article per purchase price, numbered from 1 as A1, A2 and so on, and sets the
        /// scheme's Einkaufspreis to the first argument (both tests pass 1). The same list goes
        /// into m_Data and into the grid. Prices the calculation writes can then be read from
        /// m_Data, and grid row n matches list item n.
        /// </summary>
        static ArtikelKalkulationDlg KalkulationDlg(int einkaufspreis, params decimal[] einkaufspreise)
        {
            ArtikelKalkulationDlg dlg = new ArtikelKalkulationDlg();
            dlg.BindingContext = new BindingContext();
            Field<ArtikelSchemeRec>(dlg, "SchemaRec").Einkaufspreis = einkaufspreis;
            List<ArtikelCalculationRec> data = new List<ArtikelCalculationRec>();
            for (int i = 0; i < einkaufspreise.Length; i++)
                data.Add(new ArtikelCalculationRec { ArtikelID = i + 1, ArtikelNr = "A" + (i + 1), Bezeichnung1 = "Artikel " + (i + 1), Einkaufspreis = einkaufspreise[i] });
            // What SetData reads from the articles chosen in the selection.
            SetField(dlg, "m_Data", data);
            Field<UltraGrid>(dlg, "m_CGrid_Artikel").DataSource = data;
            return dlg;
        }

        [Fact]
        public void ArtikelKalkulationDlg_Kalkulieren_ComputesNewSalesPrices()
        {
            using (ArtikelKalkulationDlg dlg = KalkulationDlg(1, 100m, 0m))
            {
                Field<NumEdit>(dlg, "m_CFormula_1_1").SetValue(10m);   // 10 % off the purchase price
                Field<NumEdit>(dlg, "m_CFormula_3_1").SetValue(40m);   // 40 % on
                // Worked numbers: 100 less 10 % is 90, and 90 plus 40 % is 126.00, the expected
                // new price of the first article. The second article's purchase price of 0 gives
                // 0.
                Call(dlg, "m_CKalkulieren_Click", null, EventArgs.Empty);

                List<ArtikelCalculationRec> data = Field<List<ArtikelCalculationRec>>(dlg, "m_Data");
                Assert.Equal(126.00m, data[0].NeuerVP);
                // A price of 0 or less is flagged as an error row.
                Assert.Equal(0m, data[1].NeuerVP);
                UltraGrid grid = Field<UltraGrid>(dlg, "m_CGrid_Artikel");
                // An error row is marked by the string "Error" in the grid row's Tag, and m_CError
                // counts such rows; there is one here.
                Assert.Equal("Error", grid.Rows[1].Tag);
                Assert.Equal(1, Field<NumEdit>(dlg, "m_CError").GetValueInt());
            }
        }

        [Fact]
        public void ArtikelKalkulationDlg_Kalkulieren_TakesAmountsAndRoundsToFiveRappen()
        {
            using (ArtikelKalkulationDlg dlg = KalkulationDlg(1, 33.33m))
            {
                Field<NumEdit>(dlg, "m_CFormula_1_2").SetValue(3.33m);  // fixed amount off: 30.00
                Field<NumEdit>(dlg, "m_CFormula_3_1").SetValue(7.7m);   // 7.7 % on: 32.31
                Call(dlg, "m_CKalkulieren_Click", null, EventArgs.Empty);
                // 32.31 lies nearer to 32.30 than to 32.35, so rounding to the nearest 0.05 gives
                // 32.30. The previous test's amounts were already multiples of 0.05, so only this
                // test exercises the rounding.
                Assert.Equal(32.30m, Field<List<ArtikelCalculationRec>>(dlg, "m_Data")[0].NeuerVP);
            }
        }

        /// <summary>
        /// The Tools combo lists are static, so they are cleared first to keep out entries from
        /// other tests. They get ids 0 to 5 and 0 to 2, each with an empty text at id 0. InitCombos
        /// receives two more lists whose ids 1 and 7 match the VPTypen and FormelID of the copy
        /// test. m_Schemas is set next, and ShowSchemas(0) puts the first scheme into the editing
        /// controls.
        /// </summary>
        static SchemasDlg SchemasDlgWith(params ArtikelSchemeRec[] schemes)
        {
            // The lists Tools.Init fills from the resources before the schemes are shown.
            Tools.m_CComBo_Einkauspreis.Clear();
            Tools.m_CComBo_Verkauspreis.Clear();
            for (int i = 0; i < 6; i++) Tools.m_CComBo_Einkauspreis.Add(new CComBo(i, i == 0 ? "" : "EP" + i));
            for (int i = 0; i < 3; i++) Tools.m_CComBo_Verkauspreis.Add(new CComBo(i, i == 0 ? "" : "VP" + i));
            SchemasDlg dlg = new SchemasDlg();
            dlg.BindingContext = new BindingContext();
            Call(dlg, "InitCombos", new List<CComBo> { new CComBo(0, ""), new CComBo(1, "Wiederverkäufer") }, new List<CComBo> { new CComBo(0, ""), new CComBo(7, "Standard") });
            SetField(dlg, "m_Schemas", new List<ArtikelSchemeRec>(schemes));
            Call(dlg, "ShowSchemas", 0);
            return dlg;
        }

        [Fact]
        public void SchemasDlg_Kopieren_AddsACopyOfTheShownScheme()
        {
            using (SchemasDlg dlg = SchemasDlgWith(new ArtikelSchemeRec { ID = 3, Name = "Handel", Einkaufspreis = 2, VPTypen = 1, FormelID = 7 }))
            {
                Assert.Equal("Handel", Field<TextBox>(dlg, "m_CName").Text);
                Assert.Equal(1, Field<ComboBox>(dlg, "m_CVPTypen").SelectedValue);
                // The copy is expected to be appended after the original with ID 0 and a name of
                // "Kopie von " plus the original's name.
                Call(dlg, "m_CKopieren_Click", null, EventArgs.Empty);

                List<ArtikelSchemeRec> schemes = Field<List<ArtikelSchemeRec>>(dlg, "m_Schemas");
                Assert.Equal(2, schemes.Count);
                ArtikelSchemeRec copy = schemes[1];
                Assert.Equal(0, copy.ID);
                Assert.Equal("Kopie von Handel", copy.Name);
                // The order is Einkaufspreis, Artikelpreis, VPTypen, IndivPreise, Preislisten,
                // FormelID. These are the original's values, and its unset fields stay 0.
                Assert.Equal(new[] { 2, 0, 1, 0, 0, 7 }, new[] { copy.Einkaufspreis, copy.Artikelpreis, copy.VPTypen, copy.IndivPreise, copy.Preislisten, copy.FormelID });
                // Assert.Same checks reference identity: the list box must select the very record
                // stored in m_Schemas, not an equal one.
                Assert.Same(copy, Field<ListBox>(dlg, "m_CSchemas").SelectedItem);
            }
        }

        [Fact]
        public void SchemasDlg_IsValid_NeedsPurchasePriceAndExactlyOneTarget()
        {
            // Case by case: a scheme passes with a name, a nonzero Einkaufspreis and one target
            // among Artikelpreis, IndivPreise and Preislisten. It fails with Einkaufspreis 0, with
            // no target, with two targets, or with an empty name.
            Assert.True(SchemasDlg.IsValid(new ArtikelSchemeRec { Name = "A", Einkaufspreis = 1, Preislisten = 2 }));
            Assert.False(SchemasDlg.IsValid(new ArtikelSchemeRec { Name = "A", Einkaufspreis = 0, Preislisten = 2 }));
            Assert.False(SchemasDlg.IsValid(new ArtikelSchemeRec { Name = "A", Einkaufspreis = 1 }));
            Assert.False(SchemasDlg.IsValid(new ArtikelSchemeRec { Name = "A", Einkaufspreis = 1, Artikelpreis = 1, IndivPreise = 1 }));
            Assert.False(SchemasDlg.IsValid(new ArtikelSchemeRec { Name = "", Einkaufspreis = 1, Artikelpreis = 1 }));
        }

        [Fact]
        public void SNSearchClientDlg_OK_HandsBackTheChosenCustomer()
        {
            using (SNSearchClientDlg dlg = new SNSearchClientDlg())
            {
                dlg.BindingContext = new BindingContext();
                // What FillGrid reads from table pkdebi.
                UltraGrid grid = Field<UltraGrid>(dlg, "m_CGrid_ClientSearch");
                // The second customer, 1002, is the one chosen below by row index 1.
                grid.DataSource = new List<SNClientRec> { new SNClientRec { ClientNbr = 1001, Description = "Muster AG" }, new SNClientRec { ClientNbr = 1002, Description = "Beispiel GmbH" } };
                Call(dlg, "m_COK_Click", null, EventArgs.Empty);
                Assert.Null(dlg.Tag);   // nothing chosen: the dialog stays open

                grid.Selected.Rows.Add(grid.Rows[1]);
                Call(dlg, "m_COK_Click", null, EventArgs.Empty);
                // The chosen number comes back in Tag as the string "1002", not the int 1002, and
                // the description comes back in ClientName.
                Assert.Equal("1002", dlg.Tag);
                Assert.Equal("Beispiel GmbH", dlg.ClientName);
            }
        }
    }
}
