/*
 * Shows one TCArtikel in a UserControl. Header text boxes are bound to its table, and a stock
 * area, a nested check-info control and a button set are chosen from its Type and LieferStatus.
 * The constructor binds the fields, routes every button to the caller's handler, then calls
 * LoadUI, which toggles panels and checkboxes and adjusts Height per case. with_result selects
 * either Insert/Cancel, which carry DialogResult OK and Cancel, or a single Close button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElnoLix.LagerCheck
{
  [ComVisible(false)]
  public partial class UIArtikel : UserControl
  {
    /// <summary>
    /// AsBindingTable must contain ArtikelNr and BezeichnungD1 to D3. Each binding shows that
    /// column of the table's current row.
    /// </summary>
    public UIArtikel(TCArtikel artikel, EventHandler btn_result, bool with_result)
    {
      InitializeComponent();
      //
      tbNummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", artikel.AsBindingTable, "ArtikelNr"));
      tbBez1.DataBindings.Add(new System.Windows.Forms.Binding("Text", artikel.AsBindingTable, "BezeichnungD1"));
      tbBez2.DataBindings.Add(new System.Windows.Forms.Binding("Text", artikel.AsBindingTable, "BezeichnungD2"));
      tbBez3.DataBindings.Add(new System.Windows.Forms.Binding("Text", artikel.AsBindingTable, "BezeichnungD3"));
      //
      btnClose.Click  += new System.EventHandler(btn_result.Invoke);
      // All three buttons call the same caller-supplied handler, which receives the clicked button
      // as sender and can tell them apart that way.
      btnInsert.Click += new System.EventHandler(btn_result.Invoke);
      btnCancel.Click += new System.EventHandler(btn_result.Invoke);
      //
      LoadUI(artikel, with_result);
    }
    // .............................................
    //
    private void LoadUI(TCArtikel artikel, bool with_result)
    {
      // The group box is found by its designer Name "gbCheckInfo". Emptying it first means each
      // layout adds exactly one check-info control.
      this.Controls["gbCheckInfo"].Controls.Clear();
      //
      System.Windows.Forms.UserControl soNext = null;
      //
      switch (artikel.Type)
      {
        // An article kept without stock shows only the no-stock message. The check-info group is
        // hidden, and the control shrinks by 130, for example from 500 to 370.
        case ArtikelType.SingleNoStock:
          cbStockBooking.Checked = false;
          cbArtikelPool.Checked  = false;
          pnlNoStockData.Visible = true;
          pnlStockData.Visible   = false;
          pnlNoStockDataSet.Visible = false;
          //
          this.Controls["gbCheckInfo"].Visible = false;
          //
          this.Height   -= 130;
          //
          break;
        // For a stock article, four read-only boxes are filled from row 0 using the row's own
        // format. For example, Lagerbestand 12.5 with format "0.00" shows "12.50" in
        // tbLBDisponierbar.
        case ArtikelType.SingleStock:
          cbStockBooking.Checked = true;
          cbArtikelPool.Checked  = false;
          //
          string number_format   = artikel.AsBindingTable.Rows[0]["alien_FormatStringDouble"].ToString();
          //
          tbLBDisponierbar.Text  = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Lagerbestand"]).ToString(number_format);
          tbLBReserviert.Text    = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Reserviert"]).ToString(number_format);
          tbLBVerkauft.Text      = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Verkauft"]).ToString(number_format);
          tbLBPhysisch.Text      = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["PhysLagerbestand"]).ToString(number_format);
          //
          pnlNoStockData.Visible = false;           
          pnlStockData.Visible   = true;            
          pnlNoStockDataSet.Visible = false;
          //
          switch (artikel.LieferStatus)
          {
            // undefiniert and bereits_geliefert share the blue DONE text, and for this type the
            // control also shrinks by 60. lieferbar and nicht_lieferbar keep the height unchanged.
            case LieferStatusType.undefiniert:
            case LieferStatusType.bereits_geliefert:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextDONE;
              lblStatus.ForeColor = System.Drawing.Color.Blue;
              //
              this.Height -= 60;
              //
              break;
            case LieferStatusType.lieferbar:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextOK;
              lblStatus.ForeColor = System.Drawing.Color.Green;
              break;
            case LieferStatusType.nicht_lieferbar:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextNOK;
              lblStatus.ForeColor = System.Drawing.Color.Red;
              break;
          }
          //
          soNext = new UICheckInfoArtikel(artikel);
          soNext.Dock = DockStyle.Fill;
          this.Controls["gbCheckInfo"].Controls.Add(soNext);
          this.Controls["gbCheckInfo"].Anchor = AnchorStyles.Top | AnchorStyles.Left;
          //
          break;
        // A set without stock sets both checkboxes to show a pool and no stock booking, shows the
        // status panel with the same status mapping as above but without any shrink, then grows
        // the control by 100 to fit UICheckInfoArtikelSet.
        case ArtikelType.SetNoStock:
          cbStockBooking.Checked = false;
          cbArtikelPool.Checked = true;
          pnlNoStockData.Visible   = false;
          pnlStockData.Visible     = false;
          pnlNoStockDataSet.Visible = true;
          //
          switch (artikel.LieferStatus)
          {
            case LieferStatusType.undefiniert:
            case LieferStatusType.bereits_geliefert:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextDONE;
              lblStatus.ForeColor = System.Drawing.Color.Blue;
              break;
            case LieferStatusType.lieferbar:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextOK;
              lblStatus.ForeColor = System.Drawing.Color.Green;
              break;
            case LieferStatusType.nicht_lieferbar:
              lblStatus.Text      = Properties.Resources.LagerCheckStatusTextNOK;
              lblStatus.ForeColor = System.Drawing.Color.Red;
              break;
          }

          //
          soNext = new UICheckInfoArtikelSet(artikel);
          soNext.Dock = DockStyle.Fill;
          this.Controls["gbCheckInfo"].Controls.Add(soNext);
          // All four anchors let the set's check-info grow and shrink with the control.
          this.Controls["gbCheckInfo"].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
          //
          this.Height += 100;
          break;
        // A pooled stock article fills the stock boxes as SingleStock does and sets no status
        // text. Height stays unchanged, and the check-info group stretches on all sides.
        case ArtikelType.PoolStock:
          cbStockBooking.Checked = true;
          cbArtikelPool.Checked  = true;
          //
          string number_format_pool   = artikel.AsBindingTable.Rows[0]["alien_FormatStringDouble"].ToString();
          //
          tbLBDisponierbar.Text  = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Lagerbestand"]).ToString(number_format_pool);
          tbLBReserviert.Text    = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Reserviert"]).ToString(number_format_pool);
          tbLBVerkauft.Text      = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Verkauft"]).ToString(number_format_pool);
          tbLBPhysisch.Text      = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["PhysLagerbestand"]).ToString(number_format_pool);
          //
          pnlNoStockData.Visible   = false;
          pnlStockData.Visible     = true;
          pnlNoStockDataSet.Visible = false;
          //
          soNext = new UICheckInfoArtikel(artikel);
          soNext.Dock = DockStyle.Fill;
          this.Controls["gbCheckInfo"].Controls.Add(soNext);
          this.Controls["gbCheckInfo"].Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
          //
          break;
      }
      //
      if (with_result)
      {
        // The order dialog shows Insert and Cancel. Any Type not covered by the switch still
        // reaches this point, with the designer defaults in place.
        pnlOrderDlg.Visible = true;
        pnlInfoDlg.Visible  = false;
        pnlButtons.TabIndex = 0;
        pnlOrderDlg.TabIndex = 1;
      }
      else
      {
        // The info dialog shows only Close, which has no DialogResult, so only the handler reacts
        // to it.
        pnlOrderDlg.Visible = false;
        pnlInfoDlg.Visible  = true;
        pnlButtons.TabIndex = 0;
        pnlInfoDlg.TabIndex = 1;
      }
    }
    // .............................................
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
