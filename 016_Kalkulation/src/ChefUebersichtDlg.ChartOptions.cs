/*
 * Records the chart type and legend chosen in two combo boxes and applies them to the chart. Each
 * handler stores the selected index in the Options array of the static object that matches the
 * active tab, then passes it to an InitSelected method. The handlers do nothing until IsDlgLoaded
 * is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using TorroVel.Tools;

using Sesam.Auftrag;

namespace Kalkulation {
	/// <summary>
	/// Summary description for ChefUebersichtDlg.
	/// </summary>
	public partial class ChefUebersichtDlg : Form {

		#region Member
		#endregion

		#region Designer generated


		private void comboBox_Charttyp_SelectionChangeCommitted(object sender, System.EventArgs e) {
			if (!this.IsDlgLoaded)
				return;
			// Tabs 0 to 3 each map to one static object, and Options slot 0 holds its chart type.
			// Any other tab index stores nothing.
			if (this.tabControl1.SelectedIndex == 0) {
				ChefUebersichtDlg.Umsatz.Options[0] = this.comboBox_Charttyp.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 1) {
				ChefUebersichtDlg.Einkauf.Options[0] = this.comboBox_Charttyp.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 2) {
				ChefUebersichtDlg.Auftrag.Options[0] = this.comboBox_Charttyp.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 3) {
				ChefUebersichtDlg.Offerte.Options[0] = this.comboBox_Charttyp.SelectedIndex;
			}
			// The chart type is applied even when no tab branch matched.
			this.InitSelectedCharttyp(this.comboBox_Charttyp.SelectedIndex);
		}

		private void comboBox_Legend_SelectionChangeCommitted(object sender, System.EventArgs e) {
			if (!this.IsDlgLoaded)
				return;
			// This uses the same tab mapping as the chart type handler, with slot 1 holding the
			// legend choice.
			if (this.tabControl1.SelectedIndex == 0) {
				ChefUebersichtDlg.Umsatz.Options[1] = this.comboBox_Legend.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 1) {
				ChefUebersichtDlg.Einkauf.Options[1] = this.comboBox_Legend.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 2) {
				ChefUebersichtDlg.Auftrag.Options[1] = this.comboBox_Legend.SelectedIndex;
			}
			else if (this.tabControl1.SelectedIndex == 3) {
				ChefUebersichtDlg.Offerte.Options[1] = this.comboBox_Legend.SelectedIndex;
			}
			this.InitSelectedLegend(this.comboBox_Legend.SelectedIndex);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Designer components are released only on explicit disposal, before the base Form
			// disposes.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}
		#endregion

	}
}
