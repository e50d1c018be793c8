/*
 * Drives the objects behind the WelriFen screens and the cost allocation sheet calculation against
 * in-memory DataTables. Grids get a loader delegate that each Reload calls, so a test changes what
 * a grid shows by replacing the table the delegate captures. Tests that look up accounts call
 * Company.Use first, so the shared company folder with its accounts exists. The BABRechnung tests
 * build cost centres with the Stelle helper and compare result rows through Werte, which drops the
 * row label column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using WelriFen.DataModel;
using Xunit;
using ESchemaTyp = WelriFen.DataModel.VerteilungsSchema.ESchemaTyp;
using EKontoTyp = Sesam.Rewe.Konto.EKontoTyp;

namespace WelriFen.Tests
{
    // The licence check in Program.Main refuses (SPIWRAP2 stand-in) and BAB.mdb needs the Jet OLE DB
    // provider: the tests drive the screens' objects behind them, with in-memory tables as their data.
    public class WelriFenTests
    {
        /// <summary>
        /// Builds a table in the share layout, one row per argument, with IDs counting from 1 and
        /// cost centre K300; Anteile(25, 75, 100) gives IDs 1, 2 and 3 with those shares.
        /// </summary>
        private static DataTable Anteile(params int[] anteile)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Kostenstelle", typeof(string));
            dt.Columns.Add("Bemerkung", typeof(string));
            dt.Columns.Add("Anteil", typeof(int));
            dt.Columns.Add("Kostenart", typeof(string));
            for (int i = 0; i < anteile.Length; i++)
                dt.Rows.Add(i + 1, "K300", "", anteile[i], "");
            // ID is the primary key, which the keyed grid uses to find the selection again; the
            // keyless test clears it.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
            return dt;
        }

        [Fact]
        public void ShareGridShowsPercentagesOnlyForPercentageSchemes()
        {
            Company.Use();
            using (VerteilungGrid grid = new VerteilungGrid())
            {
                DataTable dt = Anteile(25, 75, 100);
                int gemeldet = -1;
                grid.SetDataLoader(() => dt);
                grid.AnteilTotalChanged += total => gemeldet = total;

                grid.SetSchemaTyp(ESchemaTyp.Prozentual);
                grid.Reload();
                // The shares 25, 75 and 100 add up to 200, which the event and AnteileTotal both
                // report; the percentages follow as 25/200 = 12.5 and 100/200 = 50.
                Assert.Equal(200, gemeldet);
                Assert.Equal(200, grid.AnteileTotal);
                Assert.Equal(12.5, Convert.ToDouble(grid.Rows[0].Cells["Prozent"].Value));
                Assert.Equal(50.0, Convert.ToDouble(grid.Rows[2].Cells["Prozent"].Value));
                Assert.False(grid.DisplayLayout.Bands[0].Columns["Anteil"].Hidden);

                // Switching to a cost-type scheme removes the Prozent column and hides Anteil.
                grid.SetSchemaTyp(ESchemaTyp.Kostenart);
                Assert.False(grid.DisplayLayout.Bands[0].Columns.Exists("Prozent"));
                Assert.True(grid.DisplayLayout.Bands[0].Columns["Anteil"].Hidden);
            }
        }

        [Fact]
        public void ShareEditorWritesOnlyTheAnteilBack()
        {
            using (VerteilungProzentual editor = new VerteilungProzentual())
            {
                Verteilung v = new Verteilung { Anteil = 30, Kostenstelle = "K300", Bemerkung = "Fläche" };
                // The editor is filled from a share with three fields set but hands back only
                // Anteil: the target keeps its own cost centre K200.
                editor.UpdateControl(v);
                Verteilung ziel = new Verteilung { Kostenstelle = "K200" };
                editor.UpdateData(ziel);
                Assert.Equal(30, ziel.Anteil);
                Assert.Equal("K200", ziel.Kostenstelle);
            }
        }

        [Fact]
        public void AccountControlShowsTheNameOfAnAllowedAccountOnly()
        {
            Company.Use();
            using (Konto konto = new Konto())
            {
                int geaendert = 0;
                konto.KontoChanged += (s, e) => geaendert++;
                // The mask 64 | 256 | 1024 is 1<<6 | 1<<8 | 1<<10, matching the types 6, 8 and 10
                // that Company gives K200, K100 and K300; account 4000 has type 3, outside the
                // mask.
                konto.KontoTypen = 64 | 256 | 1024;

                konto.KontoNummer = "K300";
                Assert.True(konto.IsValid());
                Assert.Equal("Fertigung", konto.Controls["label1"].Text);

                // an expense account is outside the mask, an unknown number is not found
                konto.KontoNummer = "4000";
                Assert.False(konto.IsValid());
                Assert.Equal("", konto.Controls["label1"].Text);
                konto.KontoNummer = "9999";
                Assert.False(konto.IsValid());
                // Each of the three assignments, to K300, 4000 and 9999, raised KontoChanged once.
                Assert.Equal(3, geaendert);
            }
        }

        [Fact]
        public void KeyedGridKeepsTheSelectionByKeyAndFallsBackToTheSameIndex()
        {
            using (Grid grid = new Grid())
            {
                DataTable dt = Anteile(1, 2, 3);
                List<DataRow> gewaehlt = new List<DataRow>();
                grid.SetDataLoader(() => dt);
                // The true in the ID style hides that column, which the next assertion checks.
                grid.CustomizeLayout(new[] { new GridColumnStyle("ID", true, 0), new GridColumnStyle("Bemerkung", false, 100, "Bemerkung") });
                grid.SelectedRowChanged += row => gewaehlt.Add(row);
                Assert.True(grid.DisplayLayout.Bands[0].Columns["ID"].Hidden);

                // Going to key 3 selects the third row and raises SelectedRowChanged with that
                // row.
                grid.GotoPosition(new object[] { 3 });
                Assert.Equal(new object[] { 3 }, grid.GetPrimaryKey());
                Assert.Equal(3, (int)gewaehlt[gewaehlt.Count - 1]["ID"]);

                // the selected row is deleted (the loader gives a fresh table, as after a delete):
                // the row now at its index, the last one, is selected
                dt = Anteile(1, 2);
                // The loader lambda captures the variable dt, so Reload now loads the two-row
                // table.
                grid.Reload();
                Assert.Equal(new object[] { 2 }, grid.GetPrimaryKey());
            }
        }

        [Fact]
        public void KeylessGridKeepsTheSelectedIndexOnReload()
        {
            using (Grid grid = new Grid())
            {
                DataTable dt = Anteile(1, 2, 3);
                // An empty key array makes the grid keep the selection by row index instead of by
                // key.
                dt.PrimaryKey = new DataColumn[0];
                grid.SetDataLoader(() => dt);
                grid.Reload();
                grid.Rows[1].Selected = true;

                grid.Reload();
                Assert.Equal(1, grid.ActiveRow.Index);
            }
        }

        [Fact]
        public void SharesTurnIntoPercentagesAndAmountsSplitToTheCent()
        {
            // A share of 25 in a total of 200 is 12.5 percent; a zero total gives 0 instead of a
            // division by zero.
            Assert.Equal(12.5m, BABRechnung.Prozent(25, 200));
            Assert.Equal(0m, BABRechnung.Prozent(25, 0));
            // 100 split over weights 1, 0, 1 and 1 rounds each third to 33.33; the cent lost to
            // rounding lands on the last share, so the parts sum to 100. All-zero weights give
            // all-zero parts.
            Assert.Equal(new[] { 33.33m, 0m, 33.33m, 33.34m }, BABRechnung.Verteilen(100m, new[] { 1m, 0m, 1m, 1m }));
            Assert.Equal(new[] { 0m, 0m }, BABRechnung.Verteilen(100m, new[] { 0m, 0m }));
        }

        /// <summary>
        /// Each target is written as cost centre:share with an optional :cost type, so
        /// "K300:0:4000" gives share 0 and cost type 4000; a null scheme leaves the centre without
        /// shares.
        /// </summary>
        private static BABRechnung.Stelle Stelle(string ks, EKontoTyp typ, decimal kosten, ESchemaTyp? schema, params string[] ziele)
        {
            BABRechnung.Stelle s = new BABRechnung.Stelle { KS = ks, Typ = typ, Kosten = kosten };
            if (schema != null)
            {
                s.Schema = new VerteilungsSchema { SchemaTyp = schema.Value };
                foreach (string z in ziele)
                {
                    string[] teil = z.Split(':');
                    s.Anteile.Add(new Verteilung { Kostenstelle = teil[0], Anteil = int.Parse(teil[1]), Kostenart = teil.Length > 2 ? teil[2] : "" });
                }
            }
            return s;
        }

        [Fact]
        public void SheetAllocatesPreliminaryThenAuxiliaryCostCentres()
        {
            BABRechnung bab = new BABRechnung();
            bab.Stellen.Add(Stelle("K300", EKontoTyp.etHauptkostenstelle, 500m, null));
            bab.Stellen.Add(Stelle("K200", EKontoTyp.etHilfskostenstelle, 200m, ESchemaTyp.Prozentual, "K300:1"));
            bab.Stellen.Add(Stelle("K100", EKontoTyp.etVorkostenstelle, 1000m, ESchemaTyp.Prozentual, "K200:1", "K300:3"));

            // K100 spreads 1000 as 1:3, giving K200 250 and K300 750; K200 then passes its 200 +
            // 250 = 450 to K300, which ends with 500 + 750 + 450 = 1700. The columns come out
            // K100, K200, K300 although the centres were added in the reverse order.
            DataTable dt = bab.Berechnen();

            Assert.Equal(new[] { "Zeile", "K100", "K200", "K300" }, Spalten(dt));
            Assert.Equal(4, dt.Rows.Count);
            Assert.Equal(new object[] { -1000m, 250m, 750m }, Werte(dt.Rows[1]));
            // K100 has no entry in the row that allocates K200, so its cell stays DBNull.
            Assert.Equal(new object[] { DBNull.Value, -450m, 450m }, Werte(dt.Rows[2]));
            Assert.Equal(new object[] { 0m, 0m, 1700m }, Werte(dt.Rows[3]));
        }

        [Theory]
        [InlineData(ESchemaTyp.Ergebnisabhaengig, 75, 25)]
        [InlineData(ESchemaTyp.Umsatzabhaenging, 20, 80)]
        [InlineData(ESchemaTyp.Kostenart, 40, 60)]
        public void SchemeTypeChoosesTheWeights(ESchemaTyp typ, int zuK300, int zuK400)
        {
            BABRechnung bab = new BABRechnung();
            // The shares are 0, so the weights come from the scheme type: the costs 300:100 give
            // 75/25, the sales 1000:4000 give 20/80, and the account balances 2000:3000 give 40/60
            // of the 100 allocated.
            bab.Stellen.Add(Stelle("K100", EKontoTyp.etHilfskostenstelle, 100m, typ, "K300:0:4000", "K400:0:4100"));
            BABRechnung.Stelle k300 = Stelle("K300", EKontoTyp.etHauptkostenstelle, 300m, null);
            BABRechnung.Stelle k400 = Stelle("K400", EKontoTyp.etHauptkostenstelle, 100m, null);
            k300.Umsatz = 1000m;
            k400.Umsatz = 4000m;
            bab.Stellen.Add(k300);
            bab.Stellen.Add(k400);
            bab.KontoSaldo = konto => konto == "4000" ? 2000m : konto == "4100" ? 3000m : 0m;

            DataRow umlage = bab.Berechnen().Rows[1];

            Assert.Equal(new object[] { -100m, (decimal)zuK300, (decimal)zuK400 }, Werte(umlage));
        }

        private static string[] Spalten(DataTable dt)
        {
            List<string> namen = new List<string>();
            foreach (DataColumn c in dt.Columns)
                namen.Add(c.ColumnName);
            return namen.ToArray();
        }

        private static object[] Werte(DataRow row)
        {
            // Skipping the first column leaves only the cost centre amounts for comparison.
            object[] werte = new object[row.Table.Columns.Count - 1];
            Array.Copy(row.ItemArray, 1, werte, 0, werte.Length);
            return werte;
        }

        [Fact]
        public void MainFormLaysOutItsControlsFromItsResources()
        {
            using (MainForm form = new MainForm())
            {
                Assert.Equal("Neu", form.Controls["btnNeu"].Text);
                Assert.Equal("BAB generieren", form.Controls["btnBABGenerieren"].Text);
                // The scheme selector starts disabled on a new form.
                Assert.False(form.Controls["m_Schema"].Enabled);
            }
        }
    }
}
