/*
 * Shows the stock check result for one article. The constructor picks one of two designer panels
 * from the article type. FillGUI then writes three quantities from the article's binding table and
 * sets the status text, colour and field visibility from the delivery status. FillGUI runs after
 * InitializeComponent because it changes positions and colours that the designer set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class UICheckInfoArtikel : UserControl
    {
        public UICheckInfoArtikel(TCArtikel artikel)
        {
            InitializeComponent();
            
            // Articles without stock show pnlNoLager instead of the quantity panel; any
            // ArtikelType not listed here keeps the designer's visibility.
            switch (artikel.Type)
            {
                case ArtikelType.SingleNoStock:
                case ArtikelType.SetNoStock:
                {
                    this.pnlNoLager.Visible = true;
                    this.pnlLagerArtikel.Visible = false;
                }
                break;
                    
                case ArtikelType.SingleStock:
                case ArtikelType.PoolStock:
                {
                    this.pnlNoLager.Visible = false;
                    this.pnlLagerArtikel.Visible = true;
                }
                break;
            }

            FillGUI(artikel);
        }

        private void FillGUI(TCArtikel artikel)
        {
            // All values come from the first row of the binding table, so that row must exist. The
            // same format string is used for each quantity: a format of "0.00" turns 3 into
            // "3.00".
            String strFormat = artikel.AsBindingTable.Rows[0]["alien_FormatStringDouble"].ToString();

            this.tbDisponierbar.Text = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["Lagerbestand"]).ToString(strFormat);
            this.tbBezug.Text        = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["alien_Anz_Buchung"]).ToString(strFormat);
            this.tbBestandNeu.Text   = Convert.ToDouble(artikel.AsBindingTable.Rows[0]["alien_Anz_New"    ]).ToString(strFormat);

            switch (artikel.LieferStatus)
            {
                // Undefined or already delivered articles hide all three quantity rows and move
                // both status labels up 30 pixels into the freed space; FillGUI is only called
                // from the constructor, so the shift happens once.
                case LieferStatusType.undefiniert:
                case LieferStatusType.bereits_geliefert:
                {
                    this.lblDisponierbar.Visible = false;
                    this.tbDisponierbar.Visible  = false;
                    this.lblBezug.Visible        = false;
                    this.tbBezug.Visible         = false;
                    this.lblBestandNeu.Visible   = false;
                    this.tbBestandNeu.Visible    = false;

                    this.lblStatus.Text          = Properties.Resources.LagerCheckStatusTextDONE;
                    this.lblStatus.ForeColor     = Color.Blue;
                    this.lblStatus.Top       -= 30;
                    this.lblStatusLegende.Top-= 30;
                }
                break;

                // For deliverable and non-deliverable articles, the status label and the new-stock
                // field share one colour, green or red.
                case LieferStatusType.lieferbar:
                {
                    this.lblDisponierbar.Visible = true;
                    this.tbDisponierbar.Visible  = true;
                    this.lblBezug.Visible        = true;
                    this.tbBezug.Visible         = true;
                    this.lblBestandNeu.Visible   = true;
                    this.tbBestandNeu.Visible    = true;

                    this.lblStatus.Text          = Properties.Resources.LagerCheckStatusTextOK;
                    this.lblStatus.ForeColor     = Color.Green;

                    this.tbBestandNeu.ForeColor  = Color.Green;
                }
                break;

                case LieferStatusType.nicht_lieferbar:
                {
                    this.lblDisponierbar.Visible = true;
                    this.tbDisponierbar.Visible  = true;
                    this.lblBezug.Visible        = true;
                    this.tbBezug.Visible         = true;
                    this.lblBestandNeu.Visible   = true;
                    this.tbBestandNeu.Visible    = true;

                    this.lblStatus.Text          = Properties.Resources.LagerCheckStatusTextNOK;
                    this.lblStatus.ForeColor     = Color.Red;

                    this.tbBestandNeu.ForeColor  = Color.Red;
                }
                break;

                // An open status keeps the designer defaults: all rows visible and lblStatus green
                // with its resource text.
                case LieferStatusType.offen:
                break;
            }
        }
    }
}
