/*
 * Edits the price schemes kept in the database through an in-memory list bound to the list box. On
 * load the combos are filled, the schemes are read and the first one is shown in the fields. New
 * and Copy add unsaved entries with ID 0 to the list. Save validates the fields, updates the row
 * when the scheme has an ID and inserts it otherwise, then rereads all schemes. Delete removes
 * saved schemes from the table and drops any entry from the list. The bShowing flag keeps
 * rebinding from pushing transient selections into the fields.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace Kalkulation
{
	/// <summary>
	/// Maintains the price schemes (table WS_ARTPREISSCHEMAS): a scheme names the purchase price the
	/// calculation starts from, the one sales price it writes (article price, VP type, individual
	/// price or price list) and the formula (WS_ARTPREISFORMEL) that leads from one to the other.
	/// </summary>
	public class SchemasDlg : Form
	{
		/// <summary>
		/// Entries with ID 0 exist only here until Save inserts them; after each save the list is
		/// reread from the table.
		/// </summary>
		private List<ArtikelSchemeRec> m_Schemas = new List<ArtikelSchemeRec>();
		/// <summary>
		/// True while the list box is being rebound, so SelectedIndexChanged, which changing
		/// DataSource raises, does not show a transient item; ShowSchemas shows the final selection
		/// itself.
		/// </summary>
		private bool bShowing = false;

		private ListBox m_CSchemas;
		private TextBox m_CName;
		private ComboBox m_CEinkaufspreis;
		private ComboBox m_CArtikelpreis;
		private ComboBox m_CVPTypen;
		private ComboBox m_CIndivPreise;
		private ComboBox m_CPreislisten;
		private ComboBox m_CFormel;
		private Button m_CNeu;
		private Button m_CKopieren;
		private Button m_CLoeschen;
		private Button m_CSpeichern;
		private Button m_CClose;
		private Label m_CStatusTxt;

		public SchemasDlg()
		{
			InitializeComponent();
			this.Icon = Properties.Resources.Calculator_Accounting;
		}

		private void SchemasDlg_Load(object sender, EventArgs e)
		{
			// Creates the tables when missing and fills the price kind lists.
			Tools.Init();
			// InitCombos must follow Tools.Init, whose price kind lists it copies, and must
			// precede ShowSchemas, because ShowScheme selects combo entries by value.
			InitCombos(Tools.GetVPTypen(), GetFormeln());
			m_Schemas = ReadSchemas();
			ShowSchemas(0);
		}

		private void InitCombos(List<CComBo> vpTypen, List<CComBo> formeln)
		{
			// Each combo gets its own list instance; combos bound to one shared list on the same
			// form share a currency manager, and their selections would move together.
			SetCombo(m_CEinkaufspreis, new List<CComBo>(Tools.m_CComBo_Einkauspreis));
			SetCombo(m_CArtikelpreis, new List<CComBo>(Tools.m_CComBo_Verkauspreis));
			SetCombo(m_CIndivPreise, new List<CComBo>(Tools.m_CComBo_Verkauspreis));
			SetCombo(m_CPreislisten, new List<CComBo>(Tools.m_CComBo_Verkauspreis));
			SetCombo(m_CVPTypen, vpTypen);
			SetCombo(m_CFormel, formeln);
		}

		private static void SetCombo(ComboBox combo, List<CComBo> list)
		{
			combo.DataSource = list;
			combo.DisplayMember = "Bez";
			combo.ValueMember = "Wert";
		}

		private List<CComBo> GetFormeln()
		{
			List<CComBo> list = new List<CComBo>();
			// The entry with value 0 stands for "no formula"; Save stores it as NULL.
			list.Add(new CComBo(0, ""));
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select ID, Name from WS_ARTPREISFORMEL order by Name";
					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
							list.Add(new CComBo(Convert.ToInt32(rd["ID"]), rd["Name"].ToString()));
					}
				}
			}
			return list;
		}

		private List<ArtikelSchemeRec> ReadSchemas()
		{
			List<ArtikelSchemeRec> list = new List<ArtikelSchemeRec>();
			using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
			{
				using (OleDbCommand cmd = conn.CreateCommand())
				{
					cmd.CommandText = "select ID, Name, Einkaufspreis, Artikelpreis, VPTypen, IndivPreise, Preislisten, FormelID from WS_ARTPREISSCHEMAS order by Name";
					using (OleDbDataReader rd = cmd.ExecuteReader())
					{
						while (rd.Read())
						{
							ArtikelSchemeRec rec = new ArtikelSchemeRec();
							rec.ID = Tools.ToInt32(rd["ID"]);
							rec.Name = rd["Name"].ToString();
							rec.Einkaufspreis = Tools.ToInt32(rd["Einkaufspreis"]);
							rec.Artikelpreis = Tools.ToInt32(rd["Artikelpreis"]);
							rec.VPTypen = Tools.ToInt32(rd["VPTypen"]);
							rec.IndivPreise = Tools.ToInt32(rd["IndivPreise"]);
							rec.Preislisten = Tools.ToInt32(rd["Preislisten"]);
							rec.FormelID = Tools.ToInt32(rd["FormelID"]);
							list.Add(rec);
						}
					}
				}
			}
			return list;
		}

		/// <summary>Shows the scheme list and selects the scheme at index.</summary>
		private void ShowSchemas(int index)
		{
			bShowing = true;
			m_CSchemas.DataSource = null;
			m_CSchemas.DataSource = m_Schemas;
			m_CSchemas.DisplayMember = "Name";
			bShowing = false;
			// Clamps to the last entry, for example index 5 with 3 schemes gives 2; with no
			// schemes the index becomes -1, nothing is selected and ShowScheme receives null.
			m_CSchemas.SelectedIndex = Math.Min(index, m_Schemas.Count - 1);
			ShowScheme(m_CSchemas.SelectedItem as ArtikelSchemeRec);
		}

		private void ShowScheme(ArtikelSchemeRec rec)
		{
			// A null scheme, as with an empty list, clears the fields through a blank record.
			if (rec == null)
				rec = new ArtikelSchemeRec();
			m_CName.Text = rec.Name;
			m_CEinkaufspreis.SelectedValue = rec.Einkaufspreis;
			m_CArtikelpreis.SelectedValue = rec.Artikelpreis;
			m_CVPTypen.SelectedValue = rec.VPTypen;
			m_CIndivPreise.SelectedValue = rec.IndivPreise;
			m_CPreislisten.SelectedValue = rec.Preislisten;
			m_CFormel.SelectedValue = rec.FormelID;
		}

		/// <summary>The scheme as the fields show it, under the id of the selected scheme.</summary>
		private ArtikelSchemeRec SchemeOfFields()
		{
			// The ID comes from the selected list entry and not from the fields, so Save updates
			// the row being edited; entries from New or Copy carry 0 and are inserted.
			ArtikelSchemeRec selected = m_CSchemas.SelectedItem as ArtikelSchemeRec;
			ArtikelSchemeRec rec = new ArtikelSchemeRec();
			rec.ID = selected != null ? selected.ID : 0;
			rec.Name = m_CName.Text.Trim();
			rec.Einkaufspreis = Tools.ToInt32(m_CEinkaufspreis.SelectedValue);
			rec.Artikelpreis = Tools.ToInt32(m_CArtikelpreis.SelectedValue);
			rec.VPTypen = Tools.ToInt32(m_CVPTypen.SelectedValue);
			rec.IndivPreise = Tools.ToInt32(m_CIndivPreise.SelectedValue);
			rec.Preislisten = Tools.ToInt32(m_CPreislisten.SelectedValue);
			rec.FormelID = Tools.ToInt32(m_CFormel.SelectedValue);
			return rec;
		}

		/// <summary>
		/// A scheme needs a name and a purchase price, and writes exactly one sales price: the
		/// calculation shows and updates a single target.
		/// </summary>
		internal static bool IsValid(ArtikelSchemeRec rec)
		{
			// Only values above 0 count as targets: Artikelpreis 2, IndivPreise 3 and the rest 0
			// gives 2 targets, so the scheme is refused.
			int targets = (rec.Artikelpreis > 0 ? 1 : 0) + (rec.VPTypen > 0 ? 1 : 0) + (rec.IndivPreise > 0 ? 1 : 0) + (rec.Preislisten > 0 ? 1 : 0);
			return !string.IsNullOrEmpty(rec.Name) && rec.Einkaufspreis > 0 && targets == 1;
		}

		private void m_CSchemas_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!bShowing)
				ShowScheme(m_CSchemas.SelectedItem as ArtikelSchemeRec);
		}

		private void m_CNeu_Click(object sender, EventArgs e)
		{
			// The blank entry is only in the list; it reaches the table only when Save accepts its
			// fields.
			m_Schemas.Add(new ArtikelSchemeRec { Name = "" });
			ShowSchemas(m_Schemas.Count - 1);
			m_CName.Focus();
		}

		private void m_CKopieren_Click(object sender, EventArgs e)
		{
			if (m_CSchemas.SelectedItem == null)
				return;
			// Copies the field values, including edits not yet saved, rather than the stored
			// record; ID 0 makes the copy an insert.
			ArtikelSchemeRec copy = SchemeOfFields();
			copy.ID = 0;
			copy.Name = Properties.Resources.Str_CopyOf + " " + copy.Name;
			m_Schemas.Add(copy);
			ShowSchemas(m_Schemas.Count - 1);
		}

		private void m_CSpeichern_Click(object sender, EventArgs e)
		{
			ArtikelSchemeRec rec = SchemeOfFields();
			if (!IsValid(rec))
			{
				MessageBox.Show(Properties.Resources.Err_SchemaEmpty, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
				{
					using (OleDbCommand cmd = conn.CreateCommand())
					{
						// An ID above 0 selects the update, otherwise the insert. The parameters
						// below follow the order of the placeholders, and the ID is added last,
						// only for the update, to match "where ID = ?".
						cmd.CommandText = rec.ID > 0
							? "update WS_ARTPREISSCHEMAS set Name = ?, Einkaufspreis = ?, Artikelpreis = ?, VPTypen = ?, IndivPreise = ?, Preislisten = ?, FormelID = ? where ID = ?"
							: "insert into WS_ARTPREISSCHEMAS (Name, Einkaufspreis, Artikelpreis, VPTypen, IndivPreise, Preislisten, FormelID) values (?, ?, ?, ?, ?, ?, ?)";
						cmd.Parameters.AddWithValue("@Name", rec.Name);
						cmd.Parameters.AddWithValue("@Einkaufspreis", rec.Einkaufspreis);
						cmd.Parameters.AddWithValue("@Artikelpreis", rec.Artikelpreis);
						cmd.Parameters.AddWithValue("@VPTypen", rec.VPTypen);
						cmd.Parameters.AddWithValue("@IndivPreise", rec.IndivPreise);
						cmd.Parameters.AddWithValue("@Preislisten", rec.Preislisten);
						// A formula ID of 0 means no formula and is written as NULL.
						cmd.Parameters.AddWithValue("@FormelID", rec.FormelID > 0 ? (object)rec.FormelID : DBNull.Value);
						if (rec.ID > 0)
							cmd.Parameters.AddWithValue("@ID", rec.ID);
						cmd.ExecuteNonQuery();
					}
				}
			}
			catch (OleDbException ex)
			{
				// Any OleDbException is shown with the provider's message; the list is not reread,
				// so the fields keep the user's input.
				MessageBox.Show(string.Format(Properties.Resources.Err_Duplicate, ex.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// The index is read before the reread. The list comes back sorted by name, so a new or
			// renamed scheme can end up at another position. Math.Max turns -1 into 0.
			int index = m_CSchemas.SelectedIndex;
			m_Schemas = ReadSchemas();
			ShowSchemas(Math.Max(0, index));
			m_CStatusTxt.Text = Properties.Resources.Str_SavedOK;
		}

		private void m_CLoeschen_Click(object sender, EventArgs e)
		{
			ArtikelSchemeRec rec = m_CSchemas.SelectedItem as ArtikelSchemeRec;
			if (rec == null)
				return;
			// Unsaved entries (ID 0) need no confirmation and no delete statement; they are only
			// removed from the list.
			if (rec.ID > 0)
			{
				if (MessageBox.Show(Properties.Resources.Str_DeteleYesNo, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
					return;
				using (OleDbConnection conn = Program.g_SesamAMandant.GetConnection())
				{
					using (OleDbCommand cmd = conn.CreateCommand())
					{
						cmd.CommandText = "delete from WS_ARTPREISSCHEMAS where ID = ?";
						cmd.Parameters.AddWithValue("@ID", rec.ID);
						cmd.ExecuteNonQuery();
					}
				}
			}
			// The index is taken before removal; index - 1 selects the entry above, and deleting
			// the first entry gives Math.Max(0, -1) = 0, the new first entry.
			int index = m_CSchemas.SelectedIndex;
			m_Schemas.Remove(rec);
			ShowSchemas(Math.Max(0, index - 1));
		}

		private void m_CClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Captions and fields are paired by array index and laid out in rows 32 pixels apart. All
		/// combos are drop-down lists, so only listed values can be chosen.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_CSchemas = new ListBox();
			this.m_CName = new TextBox();
			this.m_CEinkaufspreis = new ComboBox();
			this.m_CArtikelpreis = new ComboBox();
			this.m_CVPTypen = new ComboBox();
			this.m_CIndivPreise = new ComboBox();
			this.m_CPreislisten = new ComboBox();
			this.m_CFormel = new ComboBox();
			this.m_CNeu = new Button();
			this.m_CKopieren = new Button();
			this.m_CLoeschen = new Button();
			this.m_CSpeichern = new Button();
			this.m_CClose = new Button();
			this.m_CStatusTxt = new Label();
			this.SuspendLayout();

			this.m_CSchemas.Location = new Point(12, 12);
			this.m_CSchemas.Size = new Size(200, 290);
			this.m_CSchemas.Name = "m_CSchemas";
			this.m_CSchemas.SelectedIndexChanged += new EventHandler(this.m_CSchemas_SelectedIndexChanged);
			this.Controls.Add(this.m_CSchemas);

			string[] captions = { "Name", "Einkaufspreis", "Artikelpreis", "VPTypen", Properties.Resources.Str_IndivPreis, "Preislisten", "Formel" };
			Control[] fields = { this.m_CName, this.m_CEinkaufspreis, this.m_CArtikelpreis, this.m_CVPTypen, this.m_CIndivPreise, this.m_CPreislisten, this.m_CFormel };
			for (int i = 0; i < fields.Length; i++)
			{
				Label label = new Label();
				label.Text = captions[i];
				label.Location = new Point(224, 15 + i * 32);
				label.Size = new Size(100, 20);
				this.Controls.Add(label);
				fields[i].Location = new Point(330, 12 + i * 32);
				fields[i].Size = new Size(300, 21);
				ComboBox combo = fields[i] as ComboBox;
				if (combo != null)
					combo.DropDownStyle = ComboBoxStyle.DropDownList;
				this.Controls.Add(fields[i]);
			}
			this.m_CName.Name = "m_CName";
			this.m_CEinkaufspreis.Name = "m_CEinkaufspreis";
			this.m_CArtikelpreis.Name = "m_CArtikelpreis";
			this.m_CVPTypen.Name = "m_CVPTypen";
			this.m_CIndivPreise.Name = "m_CIndivPreise";
			this.m_CPreislisten.Name = "m_CPreislisten";
			this.m_CFormel.Name = "m_CFormel";

			Button[] buttons = { this.m_CNeu, this.m_CKopieren, this.m_CLoeschen, this.m_CSpeichern, this.m_CClose };
			string[] texts = { "Neu", "Kopieren", "Löschen", "Speichern", "Schliessen" };
			string[] names = { "m_CNeu", "m_CKopieren", "m_CLoeschen", "m_CSpeichern", "m_CClose" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = texts[i];
				buttons[i].Name = names[i];
				buttons[i].Location = new Point(224 + i * 82, 250);
				buttons[i].Size = new Size(78, 25);
				this.Controls.Add(buttons[i]);
			}
			this.m_CNeu.Click += new EventHandler(this.m_CNeu_Click);
			this.m_CKopieren.Click += new EventHandler(this.m_CKopieren_Click);
			this.m_CLoeschen.Click += new EventHandler(this.m_CLoeschen_Click);
			this.m_CSpeichern.Click += new EventHandler(this.m_CSpeichern_Click);
			this.m_CClose.Click += new EventHandler(this.m_CClose_Click);

			this.m_CStatusTxt.Location = new Point(224, 285);
			this.m_CStatusTxt.Size = new Size(406, 20);
			this.m_CStatusTxt.Name = "m_CStatusTxt";
			this.Controls.Add(this.m_CStatusTxt);

			this.ClientSize = new Size(644, 314);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "SchemasDlg";
			this.Text = "Preisschemas";
			this.Load += new EventHandler(this.SchemasDlg_Load);
			this.ResumeLayout(false);
		}
	}
}
