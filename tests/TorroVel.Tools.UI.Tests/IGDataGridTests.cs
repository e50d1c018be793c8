/*
 * Tests IGDataGrid, a grid working with Infragistics UltraWinGrid types, against a three-row
 * DataTable. Assigning DataSource applies a fixed layout and also fills View, which reports its
 * own row count and styling. GetValue and SetValue take a row index, but once a row is active they
 * use that row. The nested Remove_Pencil draw filter is exercised directly with hand-built draw
 * parameters.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TorroVel.Tools.UI;
using Xunit;

namespace TorroVel.Tools.UI.Tests
{
    public class IGDataGridTests
    {
        private static DataTable Table()
        {
            DataTable t = new DataTable("Kunden");
            t.Columns.Add("Nr", typeof(int));
            t.Columns.Add("Name", typeof(string));
            t.Rows.Add(1, "Muster");
            t.Rows.Add(2, "Beispiel");
            t.Rows.Add(3, "Probe");
            return t;
        }

        [Fact]
        public void BindingAppliesTheStandardLayoutAndShowsTheRows()
        {
            using (IGDataGrid grid = new IGDataGrid())
            {
                grid.DataSource = Table();
                // Binding turns off group-by, uses a horizontal band view, puts filter icons in
                // the headers, and lets Tab move to the next control.
                Assert.Equal(DefaultableBoolean.False, grid.DisplayLayout.Override.AllowGroupBy);
                Assert.Equal(ViewStyleBand.Horizontal, grid.DisplayLayout.ViewStyleBand);
                Assert.Equal(FilterUIType.HeaderIcons, grid.DisplayLayout.Override.FilterUIType);
                Assert.Equal(TabNavigation.NextControl, grid.DisplayLayout.TabNavigation);
                Assert.Equal(3, grid.Rows.Count);
                // View holds the same three rows, with a row header width of 25, StandardTab on,
                // and an 8-point header font.
                Assert.Equal(3, grid.View.RowCount);
                Assert.Equal(25, grid.View.RowHeadersWidth);
                Assert.True(grid.View.StandardTab);
                Assert.Equal(8f, grid.View.ColumnHeadersDefaultCellStyle.Font.SizeInPoints);
            }
        }

        [Fact]
        public void ValuesGoToTheActiveRowOnceOneIsActive()
        {
            using (IGDataGrid grid = new IGDataGrid())
            {
                DataTable t = Table();
                grid.DataSource = t;
                // No active row yet: the row index picks it.
                Assert.Equal("Beispiel", grid.GetValue(1, "Name"));
                // GetValue also activates the row it read, and this changes how later calls pick
                // their row.
                Assert.Same(grid.Rows[1], grid.ActiveRow);
                // Now the index is ignored and row 1 is read and written.
                Assert.Equal(2, grid.GetValue(0, 0));
                // Index 2 is ignored, so the write lands in the table's second row and the third
                // row keeps "Probe".
                grid.SetValue(2, "Name", "Neu");
                Assert.Equal("Neu", t.Rows[1]["Name"]);
                Assert.Equal("Probe", t.Rows[2]["Name"]);
            }
        }

        [Fact]
        public void ReloadInTheSelectionHandlerKeepsTheRowWithoutRaisingItsEventsAgain()
        {
            using (IGDataGrid grid = new IGDataGrid())
            {
                DataTable t = Table();
                grid.DataSource = t;
                int selects = 0, activations = 0;
                // The row is activated before the handlers are attached, so this activation is not
                // counted.
                grid.ActiveRow = grid.Rows[1];
                grid.AfterRowActivate += (s, e) => activations++;
                grid.AfterSelectChange += (s, e) =>
                {
                    // saves and reloads the same table, then selects the row again (a few rounds at most)
                    if (++selects > 3) return;
                    // The DataRow is taken before rebinding. Its index in the table then locates
                    // the matching grid row after the reload.
                    DataRow row = ((DataRowView)grid.Selected.Rows[0].ListObject).Row;
                    grid.DataSource = t;
                    grid.Rows.Refresh(RefreshRow.ReloadData);
                    // Reselecting here could re-enter AfterSelectChange. The counter stops the
                    // rounds after three so the test cannot recurse without end.
                    grid.Rows[t.Rows.IndexOf(row)].Selected = true;
                };
                grid.Rows[1].Selected = true;
                // The handler ran once. Rebinding and reselecting inside it raised neither
                // AfterSelectChange nor AfterRowActivate again, and row 1 ends both selected and
                // active.
                Assert.Equal(1, selects);
                Assert.Equal(0, activations);
                Assert.Same(grid.Rows[1], grid.Selected.Rows[0]);
                Assert.Same(grid.Rows[1], grid.ActiveRow);
            }
        }

        [Fact]
        public void PencilFilterDrawsAnArrowOnlyOnTheActiveRowSelector()
        {
            using (IGDataGrid grid = new IGDataGrid())
            using (Bitmap bmp = new Bitmap(30, 20))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                grid.DataSource = Table();
                grid.ActiveRow = grid.Rows[0];
                IUIElementDrawFilter filter = new IGDataGrid.Remove_Pencil();
                UIElementDrawParams active = new UIElementDrawParams(new RowSelectorUIElement(new Rectangle(0, 0, 30, 20), grid.Rows[0]), g);
                UIElementDrawParams other = new UIElementDrawParams(new RowSelectorUIElement(new Rectangle(0, 0, 30, 20), grid.Rows[1]), g);
                UIElementDrawParams cell = new UIElementDrawParams(new UIElement(new Rectangle(0, 0, 30, 20), grid.Rows[0]), g);
                // Row selector elements are filtered after they draw. Other elements are not
                // filtered at all.
                Assert.Equal(DrawPhase.AfterDrawElement, filter.GetPhasesToFilter(ref active));
                Assert.Equal(DrawPhase.None, filter.GetPhasesToFilter(ref cell));
                // DrawElement returns true for the active row's selector and false for the
                // selector of any other row.
                Assert.True(filter.DrawElement(DrawPhase.AfterDrawElement, ref active));
                Assert.False(filter.DrawElement(DrawPhase.AfterDrawElement, ref other));
            }
        }
    }
}
