/*
 * A grid control based on UltraGrid that gives every layout the same fixed options and adds cell
 * accessors by row index and column index or key. The constructor attaches an InitializeLayout
 * handler, which applies the options each time the grid raises that event. The nested draw filter,
 * once assigned to a grid, paints an arrow on the active row's selector.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace TorroVel.Tools.UI
{
    public class IGDataGrid : UltraGrid
    {        
        public IGDataGrid()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// The handler is attached during initialization so that later layout initializations, such
        /// as binding a data source, get the settings below.
        /// </summary>
        private void InitializeComponent()
        {            
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.InitializeLayout += new InitializeLayoutEventHandler(this.GridBase_InitializeLayout);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Grouping is turned off and bands are shown side by side. Filtering uses header icons,
        /// row selectors show row numbers at 25 pixels, and headers use 8 point Arial. NextControl
        /// makes Tab leave the grid instead of moving between cells.
        /// </summary>
        private void GridBase_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.False;
            DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            
            e.Layout.Override.AllowRowFiltering = DefaultableBoolean.True;
            e.Layout.Override.FilterUIType = FilterUIType.HeaderIcons;
            e.Layout.Override.RowSelectors = DefaultableBoolean.True;
            e.Layout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;            
            e.Layout.Override.RowSelectorWidth = 25;

            e.Layout.Override.HeaderAppearance.FontData.Name = "Arial";
            e.Layout.Override.HeaderAppearance.FontData.SizeInPoints = 8;
            e.Layout.TabNavigation = TabNavigation.NextControl;
           
        }
        /// <summary>
        /// The Row argument is used only when no row is active, and that row then becomes the
        /// active row as a side effect. The cell is read from the active row.
        /// </summary>
        public object GetValue(int Row, int Col)
        {
            if (this.ActiveRow == null)
            {
                this.ActiveRow = this.Rows[Row];
            }
            return this.ActiveRow.Cells[Col].Value;
        }
        public object GetValue(int Row, string Col)
        {
            if (this.ActiveRow == null)
            {
                this.ActiveRow = this.Rows[Row];
            }
            return this.ActiveRow.Cells[Col].Value;
        }
        /// <summary>
        /// Uses the same row lookup as GetValue and writes the value into the active row's cell.
        /// </summary>
        public void SetValue(int Row, int Col, object Value)
        {
            if (this.ActiveRow == null)
            {
                this.ActiveRow = this.Rows[Row];
            }
            this.ActiveRow.Cells[Col].Value = Value;
        }
        public void SetValue(int Row, string Col, object Value)
        {
            if (this.ActiveRow == null)
            {
                this.ActiveRow = this.Rows[Row];
            }
            this.ActiveRow.Cells[Col].Value = Value;
        }
	
        /// <summary>
        /// The filter asks only for the after-draw phase of row selector elements, so every other
        /// element draws without it.
        /// </summary>
        public class Remove_Pencil : IUIElementDrawFilter
        {
            DrawPhase IUIElementDrawFilter.GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {

                if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawElement;

                return DrawPhase.None;
            }

            bool IUIElementDrawFilter.DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {

                if (drawPhase == DrawPhase.AfterDrawElement && drawParams.Element is RowSelectorUIElement)
                {                    
                    // The row comes from the selector element's context. For the active row a
                    // right arrow is drawn over the selector rectangle and true is returned; other
                    // rows get false.
                    UltraGridRow Row = (UltraGridRow)drawParams.Element.GetContext(typeof(UltraGridRow));
                    
                    if (Row.IsActiveRow)
                    {
                        drawParams.DrawArrowIndicator(System.Windows.Forms.ScrollButton.Right,
                                                      drawParams.Element.Rect,
                                                      UIElementButtonState.ActiveAppearance);
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
