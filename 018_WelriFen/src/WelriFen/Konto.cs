/*
 * Provides an account-number input that looks up the typed number in the current client's
 * financial accounting data and shows the account's description only when its type is allowed by
 * the KontoTypen bit mask. KontoChanged is raised on every edit. The search button opens a browser
 * and writes the chosen number back into the text box, which reruns the same lookup. IsValid
 * repeats that lookup on demand, so callers need not rely on the label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Sesam.Rewe;
using WelriFen.DataModel;
using Sesam.Components;

namespace WelriFen
{
	/// <summary>
	/// Eingabefeld für eine Kontonummer mit Suche und Anzeige der Bezeichnung.
	/// </summary>
	public class Konto : System.Windows.Forms.UserControl
	{
        #region Designer
        private System.Windows.Forms.TextBox txtKonto;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label label1;

		public Konto()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konto));
			this.txtKonto = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtKonto
			// 
			resources.ApplyResources(this.txtKonto, "txtKonto");
			this.txtKonto.Name = "txtKonto";
			this.txtKonto.TextChanged += new System.EventHandler(this.txtKonto_TextChanged);
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// Konto
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSearch);
			this.Controls.Add(this.txtKonto);
			this.Name = "Konto";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		/// <summary>
		/// Gibt die erlaubten Kontotypen an.
		/// </summary>
		private int m_KontoTypen=15;
		/// <summary>
		/// Bit mask of allowed account types as tested in IsValidInt, one bit per type from 1
		/// (etForderung) to 1024 (etHauptkostenstelle). The default 15 allows etForderung,
		/// etVerbindlichkeit, etAnlagekonto and etAufwand.
		/// </summary>
		[DefaultValue(15)]
		public int KontoTypen
		{
			get{return m_KontoTypen;}
			set{m_KontoTypen=value;}
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			short ret=-1;
			Sesam.Rewe.Konto kto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);
			// If any of the four lowest bits is set, browser mode 2 is used, otherwise mode 1.
			// With the default 15 this gives mode 2; with only 16 (etErloes) set it gives mode 1.
			if ((m_KontoTypen & 1) > 0 || ((m_KontoTypen & 2) > 0) || ((m_KontoTypen & 4) > 0) || ((m_KontoTypen & 8) > 0))
			{
				ret = kto.m_Data.Browser2(this.txtKonto.Text, 2);
			}
			else
			{
				ret = kto.m_Data.Browser2(this.txtKonto.Text, 1);
			}

			if (ret == 0)
			{
				this.txtKonto.Text=kto.m_Data.KontoNr;
				// Calling the handler directly refreshes the label and raises KontoChanged even
				// when the chosen number equals the current text, because a TextBox raises
				// TextChanged only when its text actually changes.
				this.txtKonto_TextChanged(this.txtKonto, EventArgs.Empty);
			}

		}
		[Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string KontoNummer
		{
			get{return txtKonto.Text;}
			set{txtKonto.Text=value;}
		}

		private void txtKonto_TextChanged(object sender, System.EventArgs e)
		{
            // In the designer the handler returns at once, so no lookup runs and no event is
            // raised.
            if (ComponentsEx.IsReallyDesignMode) { return; }
			string str = "";
			Sesam.Rewe.Konto kto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);
			short ret =  kto.m_Data.Lesen(this.txtKonto.Text);
			// A missing account and an account whose type is not allowed both leave the label
			// empty, yet KontoChanged is still raised below.
			if(ret==0 && IsValidInt(kto.m_Data.Typ)) 
			{
				str = kto.m_Data.Bezeichnung;
			}

			label1.Text = str;
			FireKontoChanged();
		}

		public delegate void KontoChange(object sender, System.EventArgs e);

		public event KontoChange KontoChanged;

		protected void FireKontoChanged()
		{   
			if (KontoChanged != null)
				KontoChanged(this, EventArgs.Empty); 
		}

		protected override void OnEnabledChanged(System.EventArgs e)
		{
			base.OnEnabledChanged (e);
			//hidden Input fields auch disablen!!!
			txtKonto.Enabled = this.Enabled;
			label1.Enabled = this.Enabled;
			btnSearch.Enabled = this.Enabled;
		}

		/// <summary>
		/// Reads the account afresh and applies the same test the text-change handler uses to
		/// decide whether the label shows a description.
		/// </summary>
		public bool IsValid() 
		{
			Sesam.Rewe.Konto kto = new Sesam.Rewe.Konto(SOKConnection.GetInstance().GetSOKMandant().MandantClassFibu);
			short ret = kto.m_Data.Lesen(this.txtKonto.Text);  
			return ret == 0 && IsValidInt(kto.m_Data.Typ);
		}

		/// <summary>
		/// Maps each account type to one bit of m_KontoTypen, and types not listed here always
		/// fail. Example: with m_KontoTypen 15 an etErloes account fails because bit 16 is clear;
		/// with 17 (16 plus 1) it passes.
		/// </summary>
		private bool IsValidInt(int SDKTyp)
		{
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etForderung && (m_KontoTypen & 1) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etVerbindlichkeit && (m_KontoTypen & 2) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etAnlagekonto && (m_KontoTypen & 4) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etAufwand && (m_KontoTypen & 8) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etErloes && (m_KontoTypen & 16) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etMehrwertsteuer && (m_KontoTypen & 32) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etHilfskostenstelle && (m_KontoTypen & 64) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etNeutrales && (m_KontoTypen & 128) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etVorkostenstelle && (m_KontoTypen & 256) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etKassenkonto && (m_KontoTypen & 512) > 0)
			{
				return true;
			}
			if (SDKTyp == (int)Sesam.Rewe.Konto.EKontoTyp.etHauptkostenstelle && (m_KontoTypen & 1024) > 0)
			{
				return true;
			}
			return false;
		}

	}

}
