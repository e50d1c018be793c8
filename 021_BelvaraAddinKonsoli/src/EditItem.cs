/*
 * A modal form edits one KonsMan source company. The constructor copies the source's values into
 * text boxes and fills the combo with the names of the shared ktoLists, plus a final entry for a
 * new list. Choosing an entry binds the grid to that KtoList; choosing the new-list entry first
 * adds a list to ktoLists. OK parses the numbers, writes all fields back to konsMan and closes the
 * dialog. Lists added through the combo stay in the caller's ArrayList even if the dialog is
 * cancelled.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Belvara.Addin.Konsoli.Properties;
using Sesam.Tools;

namespace Belvara.Addin.Konsoli
{
	/// <summary>
	/// Dialog zum Bearbeiten eines Quell-Mandanten (<see cref="KonsMan"/>) und seiner Kontenliste.
	/// Die Einträge der Liste werden direkt bearbeitet; die übrigen Werte erst mit OK übernommen.
	/// </summary>
	internal sealed class EditItem : Form
	{
		/// <summary>
		/// The source being edited. It is changed only in butOK_Click.
		/// </summary>
		KonsMan konsMan;
		ArrayList ktoLists;
		/// <summary>
		/// Stays null until a list is selected. OK renames it only when it is not null.
		/// </summary>
		KtoList currList;

		private TextBox txtPath;
		private TextBox txtPassword;
		private TextBox txtCurId;
		private TextBox txtRate;
		private TextBox txtBookText;
		private TextBox txtBookGrp;
		private TextBox txtIntGrp;
		private TextBox txtIntBlgVon;
		private TextBox txtIntBlgBis;
		private ComboBox cbList;
		private TextBox txtListName;
		private DataGridView gridKonten;
		private Button butOK;
		private Button butCancel;

		public EditItem(KonsMan man, ArrayList lists)
		{
			konsMan = man;
			ktoLists = lists;
			InitializeComponent();

			this.txtPath.Text = man.Path;
			// Ein gespeichertes Passwort wird nie angezeigt, nur der Platzhalter.
			if (man.PW != string.Empty)
				this.txtPassword.Text = "######";
			this.txtCurId.Text = man.curId;
			this.txtRate.Text = man.Rate.ToString();
			this.txtBookText.Text = man.BookText;
			this.txtBookGrp.Text = man.BookGrp;
			this.txtIntGrp.Text = man.IntGrp;
			this.txtIntBlgVon.Text = man.IntBlgVon.ToString();
			this.txtIntBlgBis.Text = man.IntBlgBis.ToString();

			foreach (KtoList kl in ktoLists)
				this.cbList.Items.Add(kl.Name);
			this.cbList.Items.Add(Resources.TxtNeueListe);
			// An index of -1 or one past the end selects nothing, so the grid stays empty and
			// currList stays null. A valid index fires cbList_SelectedIndexChanged, which binds
			// the grid.
			if (man.KtoListIdx >= 0 && man.KtoListIdx < ktoLists.Count)
				this.cbList.SelectedIndex = man.KtoListIdx;
		}

		/// <summary>
		/// Puts a 110-pixel label at x=12, 3 pixels lower than the text box at x=125 so their text
		/// lines up. Both are added to the form, and the box is returned for further setup.
		/// </summary>
		TextBox AddField(string label, int y, int width)
		{
			Label lbl = new Label();
			lbl.Location = new Point(12, y + 3);
			lbl.Size = new Size(110, 20);
			lbl.Text = label;
			TextBox txt = new TextBox();
			txt.Location = new Point(125, y);
			txt.Size = new Size(width, 20);
			this.Controls.Add(lbl);
			this.Controls.Add(txt);
			return txt;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtPath = AddField("Mandant:", 12, 380);
			this.txtPath.ReadOnly = true;
			this.txtPassword = AddField("Passwort:", 38, 120);
			this.txtPassword.CharacterCasing = CharacterCasing.Upper;
			this.txtPassword.UseSystemPasswordChar = true;
			this.txtCurId = AddField("Währung:", 64, 60);
			this.txtRate = AddField("Kurs:", 90, 80);
			this.txtBookText = AddField("Buchungstext:", 116, 380);
			new ToolTip().SetToolTip(this.txtBookText, Joker.Documentation);
			this.txtBookGrp = AddField("Buchungsgruppe:", 142, 40);
			this.txtIntGrp = AddField("IC-Gruppen:", 168, 80);
			this.txtIntBlgVon = AddField("IC-Belege von:", 194, 80);
			this.txtIntBlgBis = AddField("IC-Belege bis:", 220, 80);
			this.cbList = new ComboBox();
			this.cbList.DropDownStyle = ComboBoxStyle.DropDownList;
			this.txtListName = AddField(Resources.TxtKontoList + ":", 246, 180);
			this.txtListName.Location = new Point(325, 246);
			this.cbList.Location = new Point(125, 246);
			this.cbList.Size = new Size(190, 21);
			this.cbList.SelectedIndexChanged += new EventHandler(this.cbList_SelectedIndexChanged);
			this.Controls.Add(this.cbList);

			this.gridKonten = new DataGridView();
			this.gridKonten.AutoGenerateColumns = false;
			this.gridKonten.Location = new Point(12, 276);
			this.gridKonten.Size = new Size(493, 190);
			this.gridKonten.Columns.Add(Column("KtoSrc", "Quell-Konto"));
			this.gridKonten.Columns.Add(Column("KtoDst", "Ziel-Konto"));
			this.gridKonten.Columns.Add(Column("KursStr", "Kurs"));
			this.Controls.Add(this.gridKonten);

			this.butOK = new Button();
			this.butOK.Location = new Point(349, 476);
			this.butOK.Text = "OK";
			this.butOK.Click += new EventHandler(this.butOK_Click);
			this.butCancel = new Button();
			this.butCancel.Location = new Point(430, 476);
			this.butCancel.Text = "Abbrechen";
			this.butCancel.DialogResult = DialogResult.Cancel;
			this.Controls.Add(this.butOK);
			this.Controls.Add(this.butCancel);
			this.CancelButton = this.butCancel;

			this.ClientSize = new Size(517, 510);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditItem";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Quell-Mandant";
			this.HelpRequested += new HelpEventHandler(this.EditItem_HelpRequested);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Each column shows the property named by DataPropertyName from every row object of the
		/// bound KtoList.
		/// </summary>
		static DataGridViewTextBoxColumn Column(string property, string header)
		{
			DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
			col.DataPropertyName = property;
			col.HeaderText = header;
			col.Width = 140;
			return col;
		}

		/// <summary>
		/// The last entry creates a new, empty list that is added at once and selected.
		/// </summary>
		void cbList_SelectedIndexChanged(object sender, EventArgs e)
		{
			int index = this.cbList.SelectedIndex;
			if (index < 0)
				return;
			// Example with three lists: the combo holds four entries, and picking index 3 equals
			// Count. A list named with number 4 is added and its name is inserted at 3, pushing
			// the new-list entry to 4. Setting SelectedIndex then re-enters this handler, which
			// now finds 3 below Count 4 and binds the grid.
			if (index == ktoLists.Count)
			{
				KtoList kl = new KtoList();
				kl.Name = String.Format(Resources.TxtKontoliste, ktoLists.Count + 1);
				ktoLists.Add(kl);
				this.cbList.Items.Insert(index, kl.Name);
				this.cbList.SelectedIndex = index;
				return;
			}
			currList = (KtoList)ktoLists[index];
			this.txtListName.Text = currList.Name;
			this.gridKonten.DataSource = currList;
		}

		void butOK_Click(object sender, EventArgs e)
		{
			float rate;
			int von, bis;
			// If any number fails to parse, nothing is written and the dialog stays open.
			if (!float.TryParse(this.txtRate.Text, out rate) || !int.TryParse(this.txtIntBlgVon.Text, out von)
				|| !int.TryParse(this.txtIntBlgBis.Text, out bis))
			{
				Tool.ShowError("Ungültige Zahl.");
				return;
			}
			// The placeholder left unchanged keeps the stored password. An emptied box sets it to
			// an empty string.
			if (this.txtPassword.Text != "######")
				konsMan.PW = this.txtPassword.Text;
			konsMan.curId = this.txtCurId.Text;
			konsMan.Rate = rate;
			konsMan.BookText = this.txtBookText.Text;
			konsMan.BookGrp = this.txtBookGrp.Text;
			konsMan.IntGrp = this.txtIntGrp.Text;
			konsMan.IntBlgVon = von;
			konsMan.IntBlgBis = bis;
			konsMan.KtoListIdx = this.cbList.SelectedIndex;
			if (currList != null && this.txtListName.Text.Length > 0)
				currList.Name = this.txtListName.Text;
			this.DialogResult = DialogResult.OK;
		}

		void EditItem_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			Helper.Show(this);
			hlpevent.Handled = true;
		}
	}
}
