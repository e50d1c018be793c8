/*
 * Runs the company setup wizard on the open company held by m_Mandate.Store. The constructor
 * builds five page panels, fills them from the store in LoadCompany and shows page 0. Next runs
 * ApplyPage on the current page, which validates it, writes its values into the store in memory
 * and moves on only when that succeeds. Finish applies the last page and saves the store. If the
 * form closes without OK, OnFormClosed logs into the company again so that the unsaved changes are
 * reread from the file. Page 4's number ranges are kept as numbered entries in the NbrSection
 * settings section.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Belvara.Addin.FacilityWizard.Properties;
using Belvara.Components;
using Belvara.DAL.Btrieve;
using FibuSDKStub;

namespace Belvara.Addin.FacilityWizard
{
    /// <summary>
    /// The setup wizard for a client's books. Its pages: company (name, street, postcode, fibu number, legal
    /// form, password), fiscal year and lead currency, chart of accounts, VAT, and the document number ranges
    /// with the start numbers of the sub-ledgers. Next writes a page's values into the open company; Finish
    /// saves the company, Cancel drops what the pages wrote.
    /// </summary>
    public class WizardMain : System.Windows.Forms.Form
    {
        // Settings the wizard keeps in the company's settings (section 0, read with Mandate.GetSetting).
        internal const int SetFibuNr = 1701, SetRechtsform = 1702, SetMwst = 1703, SetUID = 1704, SetPauschal = 1705,
            SetSteuerschluessel = 1706, SetPkDebi = 1707, SetPkKredi = 1708, SetOpDebi = 1709, SetOpKredi = 1710;
        // Settings section of the number ranges: key = row, value "name;start number;offset account".
        internal const int NbrSection = 17;
        /// <summary>
        /// Must match the panels built in InitializeComponent and the cases in ApplyPage; ShowPage
        /// derives the Next and Finish buttons from it, so with 5 pages only page 4 enables Finish.
        /// </summary>
        const int PageCount = 5;

        /// <summary>
        /// Only affects LoadCompany: a new company always starts with the four default number
        /// ranges.
        /// </summary>
        readonly bool m_IsNewMandant;
        /// <summary>
        /// Every page reads from and writes into this company's Store; changes stay in memory until
        /// Finish calls Save.
        /// </summary>
        readonly Mandate m_Mandate;
        /// <summary>
        /// Index of the visible page; only ShowPage sets it.
        /// </summary>
        int m_Page;

        /// <summary>
        /// All panels sit at the same location; ShowPage switches between them by visibility alone.
        /// </summary>
        Panel[] pages;
        Label lblTitle;
        PictureBox picSide, picSmall;
        internal Button btBack, btNext, btFinish, btCancel;
        internal ErrorProvider errorProvider;
        // page 0: company
        internal TextBox editName, editStrasse, editPLZ, editFibuNr, editPassword;
        internal ComboBox cbRechtsform;
        // page 1: fiscal year and lead currency
        internal DateTimePicker dtVon, dtBis;
        internal ComboBox cbWaehrung;
        // page 2: chart of accounts
        internal ComboBox cbSprache;
        internal ListBox lbKontenrahmen;
        // page 3: VAT
        internal CheckBox chkMwst, chkPauschal;
        internal TextBox editUID, editSteuerschluessel;
        // page 4: number ranges and sub-ledger start numbers
        internal ListView lvNbrKreis;
        internal TextBox editPkDebi, editPkKredi, editOpDebi, editOpKredi;

        public WizardMain(IBelvaraModule module, bool isNewMandant)
        {
            m_IsNewMandant = isNewMandant;
            m_Mandate = (Mandate)module.Mandate;
            InitializeComponent();
            LoadCompany();
            ShowPage(0);
        }

        internal int Page { get { return m_Page; } }

        /// <summary>Folder of the chart files: the add-in's folder (CodeBase, so that a shadow copy still finds them).</summary>
        static string ChartRoot
        {
            // CodeBase is a file URI; LocalPath turns it into a path. The chart language folders
            // are looked up below this folder.
            get { return Path.GetDirectoryName(new Uri(typeof(WizardMain).Assembly.CodeBase).LocalPath); }
        }

        /// <summary>A chart of accounts file of one branch.</summary>
        internal sealed class ChartItem
        {
            /// <summary>
            /// Full path of the chart file, which ApplyPage reads when page 2 is applied.
            /// </summary>
            public string File;
            public string Text;
            /// <summary>
            /// The list box shows items through ToString, so this gives the translated name rather
            /// than the path.
            /// </summary>
            public override string ToString() { return Text; }
        }

        void LoadCompany()
        {
            CompanyStore store = m_Mandate.Store;
            CompanyData data = store.Data;
            // The company's own address is the first one flagged IstIntern; when none exists the
            // fields stay empty and page 0 creates one.
            Address own = store.Addresses.FirstOrDefault(a => a.IstIntern);
            editName.Text = data.Name;
            editStrasse.Text = own == null ? "" : own.Strasse;
            editPLZ.Text = own == null ? "" : own.PLZ;
            editFibuNr.Text = store.IniRead(0, SetFibuNr);
            cbRechtsform.Text = store.IniRead(0, SetRechtsform);
            editPassword.Text = data.Passwort;

            dtVon.Value = data.DatumAnfang;
            dtBis.Value = data.DatumEnde;
            cbWaehrung.Text = data.Landeswaehrung;

            // Selecting the first language raises SelectedIndexChanged, which calls FillCharts, so
            // the chart list is filled on load; the handler is attached in InitializeComponent,
            // before this runs.
            cbSprache.SelectedIndex = 0;

            // Flags are stored as "1" or "0"; any other stored value shows as unchecked.
            chkMwst.Checked = store.IniRead(0, SetMwst) == "1";
            editUID.Text = store.IniRead(0, SetUID);
            chkPauschal.Checked = store.IniRead(0, SetPauschal) == "1";
            editSteuerschluessel.Text = store.IniRead(0, SetSteuerschluessel);

            // Ordered by key, which is the row index page 4 writes, so the rows come back in their
            // saved order.
            List<IniEntry> ranges = store.Ini.Where(i => i.Sektion == NbrSection).OrderBy(i => i.Key).ToList();
            // A new company, or one without stored ranges, gets the four default rows with no
            // offset account.
            if (m_IsNewMandant || ranges.Count == 0)
            {
                AddNbrKreis("ALLGE", Resources.NBR_ALLGE, "");
                AddNbrKreis("DEBI", Resources.NBR_DEBI, "");
                AddNbrKreis("KREDI", Resources.NBR_KREDI, "");
                AddNbrKreis("LOHN", Resources.NBR_LOHN, "");
            }
            else
                foreach (IniEntry e in ranges)
                {
                    // Appending ";;" guarantees three fields: "DEBI;1000" becomes "DEBI;1000;;",
                    // which splits into "DEBI", "1000", "" and "", so f[2] is empty. Fields after
                    // the third are ignored.
                    string[] f = (e.Wert + ";;").Split(';');
                    AddNbrKreis(f[0], f[1], f[2]);
                }
            editPkDebi.Text = Setting(store, SetPkDebi, Resources.Num_PK_Debi);
            editPkKredi.Text = Setting(store, SetPkKredi, Resources.Num_PK_Kredi);
            editOpDebi.Text = Setting(store, SetOpDebi, Resources.Num_OP_Debi);
            editOpKredi.Text = Setting(store, SetOpKredi, Resources.Num_OP_Kredi);
        }

        static string Setting(CompanyStore store, int key, string defaultValue)
        {
            // An empty stored value falls back to the default; for example, with nothing stored
            // under SetPkDebi the field shows Resources.Num_PK_Debi.
            string value = store.IniRead(0, key);
            return value.Length == 0 ? defaultValue : value;
        }

        void AddNbrKreis(string name, string belegNr, string gkontoNr)
        {
            // Rows start checked; page 4 saves only checked rows.
            lvNbrKreis.Items.Add(new ListViewItem(new[] { name, belegNr, gkontoNr }) { Checked = true });
        }

        /// <summary>Lists the chart files of the chosen language's folder.</summary>
        void FillCharts()
        {
            lbKontenrahmen.Items.Clear();
            // The folder is named after the selected language item's text; if it is missing, the
            // chart list stays empty.
            string folder = Path.Combine(ChartRoot, (string)cbSprache.SelectedItem);
            if (!Directory.Exists(folder))
                return;
            // Ordinal sorting keeps the file order the same under any culture.
            foreach (string file in Directory.GetFiles(folder, "*.txt").OrderBy(f => f, StringComparer.Ordinal))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                // The display text is a resource named after the file; when no such resource
                // exists, the file name itself is shown.
                lbKontenrahmen.Items.Add(new ChartItem { File = file, Text = Resources.ResourceManager.GetString(name, Resources.Culture) ?? name });
            }
        }

        /// <summary>Reads a chart file: one account a line, "number;name;type".</summary>
        internal static List<Account> ReadChart(string file)
        {
            var accounts = new List<Account>();
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(';');
                // Lines with fewer than three fields, such as blank lines, are skipped; a type
                // that is not a number makes short.Parse throw and ends the read.
                if (f.Length < 3)
                    continue;
                accounts.Add(new Account { KontoNr = f[0].Trim(), Bezeichnung = f[1].Trim(), Typ = short.Parse(f[2]) });
            }
            return accounts;
        }

        bool Fail(Control control, string message)
        {
            // The error icon stays on the control until the next ApplyPage clears it; returning
            // false lets callers write "return Fail(...)".
            errorProvider.SetError(control, message);
            return false;
        }

        /// <summary>Checks a page and writes its values into the open company; false (with the error shown) when refused.</summary>
        internal bool ApplyPage(int page)
        {
            CompanyStore store = m_Mandate.Store;
            // Any existing booking locks the period, the currency and the chart of accounts.
            bool booked = store.Bookings.Count > 0;
            errorProvider.Clear();
            switch (page)
            {
            case 0:
                // At most 4 characters: "abcde" is refused before anything on the page is written.
                if (editPassword.Text.Length > 4)
                    return Fail(editPassword, Resources.InvalidPWLength);
                store.Data.Name = editName.Text;
                store.Data.Passwort = editPassword.Text;
                Address own = store.Addresses.FirstOrDefault(a => a.IstIntern);
                if (own == null)
                    store.Addresses.Add(own = new Address { IstIntern = true });
                own.Firma = editName.Text;
                own.Strasse = editStrasse.Text;
                own.PLZ = editPLZ.Text;
                store.IniWrite(0, SetFibuNr, editFibuNr.Text);
                store.IniWrite(0, SetRechtsform, cbRechtsform.Text);
                return true;
            case 1:
                // Period and currency stay as they are once the books hold bookings.
                if (booked && (dtVon.Value.Date != store.Data.DatumAnfang.Date || dtBis.Value.Date != store.Data.DatumEnde.Date))
                    return Fail(dtVon, Resources.ErrorPeriode);
                if (booked && cbWaehrung.Text != store.Data.Landeswaehrung)
                    return Fail(cbWaehrung, Resources.ErrorWhr);
                store.Data.DatumAnfang = dtVon.Value.Date;
                store.Data.DatumEnde = dtBis.Value.Date;
                store.Data.Landeswaehrung = cbWaehrung.Text;
                return true;
            case 2:
                // Without a choice the accounts stay as they are.
                ChartItem chart = lbKontenrahmen.SelectedItem as ChartItem;
                if (chart == null)
                    return true;
                // Checked only after a chart has been chosen, so a booked company can still pass
                // this page by leaving the list unselected.
                if (booked)
                    return Fail(lbKontenrahmen, Resources.ErrorFibu);
                // The chosen chart replaces every existing account; nothing is merged.
                store.Accounts.Clear();
                store.Accounts.AddRange(ReadChart(chart.File));
                return true;
            case 3:
                // The UID may have at most 11 characters.
                if (editUID.Text.Length > 11)
                    return Fail(editUID, Resources.InvalidUID);
                // A tax key is required only when VAT is enabled.
                if (chkMwst.Checked && editSteuerschluessel.Text.Trim().Length == 0)
                    return Fail(editSteuerschluessel, Resources.Warning_bt_Schluessel);
                store.IniWrite(0, SetMwst, chkMwst.Checked ? "1" : "0");
                store.IniWrite(0, SetUID, editUID.Text);
                store.IniWrite(0, SetPauschal, chkPauschal.Checked ? "1" : "0");
                store.IniWrite(0, SetSteuerschluessel, editSteuerschluessel.Text.Trim());
                return true;
            case 4:
                List<ListViewItem> rows = lvNbrKreis.Items.Cast<ListViewItem>().Where(i => i.Checked).ToList();
                // A row's Text is its first column, the range name. Without a checked DEBI, KREDI
                // or LOHN row the user must confirm, and No keeps the page open unchanged.
                bool subLedgers = rows.Any(i => i.Text == "DEBI" || i.Text == "KREDI" || i.Text == "LOHN");
                if (!subLedgers && MessageBox.Show(this, Resources.MsgKontierung, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
                // The old entries are removed before the checked rows are written under keys 0, 1,
                // 2 and so on, so unchecked or dropped rows leave no stale keys; LoadCompany reads
                // them back by key.
                store.Ini.RemoveAll(i => i.Sektion == NbrSection);
                for (int i = 0; i < rows.Count; i++)
                    store.IniWrite(NbrSection, i, rows[i].SubItems[0].Text + ";" + rows[i].SubItems[1].Text + ";" + rows[i].SubItems[2].Text);
                store.IniWrite(0, SetPkDebi, editPkDebi.Text);
                store.IniWrite(0, SetPkKredi, editPkKredi.Text);
                store.IniWrite(0, SetOpDebi, editOpDebi.Text);
                store.IniWrite(0, SetOpKredi, editOpKredi.Text);
                return true;
            }
            // A page index outside 0 to 4 has nothing to check and is accepted.
            return true;
        }

        void ShowPage(int page)
        {
            m_Page = page;
            for (int i = 0; i < pages.Length; i++)
                pages[i].Visible = i == page;
            // Back skips ApplyPage, so values typed on the current page are not written until Next
            // is used on it again.
            btBack.Enabled = page > 0;
            btNext.Enabled = page < PageCount - 1;
            btFinish.Enabled = page == PageCount - 1;
        }

        /// <summary>Next: writes the page and goes on; false when the page refused its values.</summary>
        internal bool GoNext()
        {
            // A refused page keeps the wizard on the same page, with the error shown.
            if (!ApplyPage(m_Page))
                return false;
            ShowPage(m_Page + 1);
            return true;
        }

        /// <summary>Finish: writes the last page and saves the company.</summary>
        internal bool Finish()
        {
            if (!ApplyPage(m_Page))
                return false;
            // Finish is enabled only on the last page, so the earlier pages have already been
            // written through Next; this Save persists them all at once.
            m_Mandate.Store.Save();
            return true;
        }

        void btBack_Click(object sender, EventArgs e) { ShowPage(m_Page - 1); }

        void btNext_Click(object sender, EventArgs e) { GoNext(); }

        void btFinish_Click(object sender, EventArgs e)
        {
            if (!Finish())
                return;
            MessageBox.Show(this, Resources.FinishMsg, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult closes the modal form, and OK tells OnFormClosed not to reload
            // the company.
            DialogResult = DialogResult.OK;
        }

        void lvNbrKreis_DoubleClick(object sender, EventArgs e)
        {
            if (lvNbrKreis.SelectedItems.Count == 0)
                return;
            ListViewItem row = lvNbrKreis.SelectedItems[0];
            using (EditNbrKreisDlg dlg = new EditNbrKreisDlg(m_Mandate))
            {
                dlg.Kreisname = row.SubItems[0].Text;
                dlg.BelegNr = row.SubItems[1].Text;
                // The offset account is passed only when the row has one, leaving the dialog's own
                // value otherwise.
                if (row.SubItems[2].Text.Length > 0)
                    dlg.GkontoNr = row.SubItems[2].Text;
                // A cancelled edit leaves the row untouched.
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                row.SubItems[0].Text = dlg.Kreisname;
                row.SubItems[1].Text = dlg.BelegNr;
                row.SubItems[2].Text = dlg.GkontoNr;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // What the pages wrote is read back from the company file unless Finish saved it.
            if (DialogResult != DialogResult.OK && m_Mandate.IsMandantOpen)
                m_Mandate.Login(m_Mandate.MandatePath);
            base.OnFormClosed(e);
        }

        #region Form layout
        static Label AddLabel(Panel page, string text, int y)
        {
            // Labels sit at x 0 with a 2-pixel drop so that their text lines up with the field
            // next to them.
            Label label = new Label { Text = text, Location = new Point(0, y + 2), Size = new Size(170, 20) };
            page.Controls.Add(label);
            return label;
        }

        static T AddField<T>(Panel page, T control, int y, int width) where T : Control
        {
            // Fields start at x 175, right of the 170-pixel labels; pages place their rows 28
            // pixels apart.
            control.Location = new Point(175, y);
            control.Width = width;
            page.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// All five pages are built at once and stacked. The language handler is attached here,
        /// before LoadCompany runs, so the initial selection fills the chart list. The Cancel
        /// button's DialogResult closes the form without OK.
        /// </summary>
        void InitializeComponent()
        {
            errorProvider = new ErrorProvider { ContainerControl = this };
            picSide = new PictureBox { Image = Resources.Mandant_neuanlegen, Dock = DockStyle.Left, Width = 120, SizeMode = PictureBoxSizeMode.StretchImage };
            picSmall = new PictureBox { Image = Resources.Mandant_neuanlegen_klein, Location = new Point(132, 8), Size = new Size(32, 32) };
            lblTitle = new Label { Text = Resources.Einrichtungsassistent, Location = new Point(172, 16), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            pages = new Panel[PageCount];
            for (int i = 0; i < PageCount; i++)
                pages[i] = new Panel { Location = new Point(132, 52), Size = new Size(440, 250) };

            // page 0: company
            Panel p = pages[0];
            AddLabel(p, Resources.Mandant_Name, 0);
            editName = AddField(p, new TextBox(), 0, 260);
            AddLabel(p, Resources.Mandant_Strasse, 28);
            editStrasse = AddField(p, new TextBox(), 28, 260);
            AddLabel(p, Resources.Mandant_PLZ, 56);
            editPLZ = AddField(p, new TextBox(), 56, 80);
            AddLabel(p, Resources.Mandant_FibuNr, 84);
            editFibuNr = AddField(p, new TextBox(), 84, 80);
            cbRechtsform = AddField(p, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 112, 180);
            cbRechtsform.Items.AddRange(new object[] { "", Resources.Einzelfirma, Resources.Kollektivgesellschaft, Resources.Kommanditgesellschaft,
                Resources.AG, Resources.GmbH, Resources.Genossenschaft });
            AddLabel(p, Resources.Password, 140);
            editPassword = AddField(p, new TextBox { UseSystemPasswordChar = true }, 140, 80);

            // page 1: fiscal year and lead currency
            p = pages[1];
            AddLabel(p, Resources.Mandant_FibuJahrVon, 0);
            dtVon = AddField(p, new DateTimePicker { Format = DateTimePickerFormat.Short }, 0, 110);
            AddLabel(p, Resources.Mandant_FibuJahrBis, 28);
            dtBis = AddField(p, new DateTimePicker { Format = DateTimePickerFormat.Short }, 28, 110);
            AddLabel(p, Resources.Mandant_Leitwaehrung, 56);
            cbWaehrung = AddField(p, new ComboBox(), 56, 80);
            cbWaehrung.Items.AddRange(new object[] { "CHF", "EUR", "USD" });

            // page 2: chart of accounts
            p = pages[2];
            AddLabel(p, Resources.Mandant_kontenplan, 0);
            cbSprache = AddField(p, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 0, 200);
            cbSprache.Items.AddRange(new object[] { Resources.Kontenrahmen, Resources.KontenrahmenFranzoesisch, Resources.KontenrahmenEnglisch });
            cbSprache.SelectedIndexChanged += (s, e) => FillCharts();
            lbKontenrahmen = AddField(p, new ListBox { Height = 180 }, 28, 200);

            // page 3: VAT
            p = pages[3];
            chkMwst = AddField(p, new CheckBox { Text = Resources.MWST }, 0, 200);
            AddLabel(p, Resources.UID, 28);
            editUID = AddField(p, new TextBox(), 28, 120);
            chkPauschal = AddField(p, new CheckBox { Text = Resources.Pauschal }, 56, 200);
            AddLabel(p, Resources.Steuerschluessel, 84);
            editSteuerschluessel = AddField(p, new TextBox(), 84, 80);

            // page 4: number ranges and sub-ledger start numbers
            p = pages[4];
            lvNbrKreis = new ListView { View = View.Details, CheckBoxes = true, FullRowSelect = true, MultiSelect = false,
                Location = new Point(0, 0), Size = new Size(435, 120) };
            lvNbrKreis.Columns.Add(Resources.Mandant_Name, 120);
            lvNbrKreis.Columns.Add(Resources.NbrKreis, 180);
            lvNbrKreis.Columns.Add(Resources.Konto, 100);
            lvNbrKreis.DoubleClick += lvNbrKreis_DoubleClick;
            p.Controls.Add(lvNbrKreis);
            AddLabel(p, "PK Debitoren", 130);
            editPkDebi = AddField(p, new TextBox(), 130, 80);
            AddLabel(p, "PK Kreditoren", 158);
            editPkKredi = AddField(p, new TextBox(), 158, 80);
            AddLabel(p, "OP Debitoren", 186);
            editOpDebi = AddField(p, new TextBox(), 186, 80);
            AddLabel(p, "OP Kreditoren", 214);
            editOpKredi = AddField(p, new TextBox(), 214, 80);

            btBack = new Button { Text = Resources.btBack, Location = new Point(236, 316), Size = new Size(80, 23) };
            btNext = new Button { Text = Resources.btNext, Location = new Point(320, 316), Size = new Size(80, 23) };
            btFinish = new Button { Text = Resources.btFinish, Location = new Point(404, 316), Size = new Size(90, 23) };
            btCancel = new Button { Text = "Abbrechen", Location = new Point(498, 316), Size = new Size(80, 23), DialogResult = DialogResult.Cancel };
            btBack.Click += btBack_Click;
            btNext.Click += btNext_Click;
            btFinish.Click += btFinish_Click;

            SuspendLayout();
            Controls.Add(picSmall);
            Controls.Add(lblTitle);
            foreach (Panel page in pages)
                Controls.Add(page);
            Controls.AddRange(new Control[] { btBack, btNext, btFinish, btCancel, picSide });
            ClientSize = new Size(590, 350);
            Text = Resources.Einrichtungsassistent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btCancel;
            ResumeLayout(false);
        }
        #endregion
    }
}
