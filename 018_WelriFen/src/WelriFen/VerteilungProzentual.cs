using System.ComponentModel;
using System.Windows.Forms;

using TorroVel.Tools.UI;

using WelriFen.DataModel;

namespace WelriFen
{
	/// <summary>
	/// Allows to edit a distribution record which has ESchemaTyp.Prozentual
	/// </summary>
	public class VerteilungProzentual : VerteilungControl
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public VerteilungProzentual()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Init
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Negatives are disabled, so entered shares cannot be below zero.
		/// </summary>
		private NumEdit numAnteil;

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VerteilungProzentual));
			this.label1 = new System.Windows.Forms.Label();
			this.numAnteil = new TorroVel.Tools.UI.NumEdit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// numAnteil
			// 
			resources.ApplyResources(this.numAnteil, "numAnteil");
			this.numAnteil.AllowNegatives = false;
			this.numAnteil.Name = "numAnteil";
			this.numAnteil.SelectAllOnEnter = true;
			// 
			// VerteilungProzentual
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.numAnteil);
			this.Controls.Add(this.label1);
			this.Name = "VerteilungProzentual";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region Eigene Methoden
		/// <summary>
		/// Initialisiert die Steuerung mit den Daten der Verteilung
		/// </summary>
		public override void UpdateControl(Verteilung v)
		{
			numAnteil.SetValue(v.Anteil);
		}
		/// <summary>
		/// Übergibt der Value einer Verteilung die aktuellen Daten
		/// </summary>
		public override void UpdateData (Verteilung v)
		{
			// Only the entered share is written back, and other fields of the Verteilung stay as
			// they are.
			v.Anteil = numAnteil.GetValueInt();
		}
		#endregion
	}
}
