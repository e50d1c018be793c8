/*
 * Builds the dunning screen in code: a run tab with option controls, command buttons and two grids
 * for reminder lists and their reminders, a protocol tab, and a tab for policies and their levels.
 * Almost every button only raises a public event, so the actual work lies with the subscribers.
 * Those handlers read their inputs back from the internal controls and from query members such as
 * CurrentHeader or SelectedLang. Setting mahnData binds the list, policy and level grids to the
 * RemlistHeaders, Verfahren and Stufen tables. The reminder grid is rebound by ShowCurrentList
 * whenever the selected list or the booked-lists filter changes. PKonten and VorlagenPfad are
 * optional callbacks set from outside and are used only when not null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MahnToolEx.Controller;
using MahnToolEx.Model;
using MahnToolEx.Report;

namespace MahnToolEx.View
{
    /// <summary>
    /// Main control of the dunning module: reminder lists and their reminders, the run options,
    /// the protocol and the policies with their levels. Its buttons raise the events the
    /// Controller handles.
    /// </summary>
    public class Dialog : UserControl
    {
        /// <summary>
        /// Each event is raised by its button with the button and the click arguments; Preview and
        /// FormularBearbeiten instead pass the level row or the chosen file path as sender.
        /// </summary>
        public event EventHandler SaveData;
        public event EventHandler Convert;
        public event EventHandler Preview;
        public event EventHandler UpdateList;
        public event EventHandler NewList;
        public event EventHandler RefreshKtoFromRewe;
        public event EventHandler CloseDialog;
        public event EventHandler OpBrowse;
        public event EventHandler MahnlistAusgabe;
        public event EventHandler Ausgabe;
        public event EventHandler Verbuchen;
        public event EventHandler FormularBearbeiten;
        public event EventHandler SendMail;

        /// <summary>
        /// Supplies the account entries for both PK spinners; it is read once in OnLoad, so it must
        /// be set before the control loads.
        /// </summary>
        internal PKontenCallback PKonten;
        /// <summary>
        /// Given a template file name, returns the folder the template file dialog opens in.
        /// </summary>
        internal InitialDirectoryCallback VorlagenPfad;

        private MahnData data;

        internal TabControl MtTabs = new TabControl { Dock = DockStyle.Fill };
        internal DateTimePicker dateAusgabe = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        internal DateTimePicker stichDatum = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        internal TextBox textProtokoll = new TextBox { Name = "textProtokoll", Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, ReadOnly = true };
        internal BindingSource listenBindingSource = new BindingSource();
        internal BindingSource remindersBindingSource = new BindingSource();
        internal BindingSource verfahrenBindingSource = new BindingSource();
        internal BindingSource stufenBindingSource = new BindingSource();
        internal Spinner pKontoVon = new Spinner { Width = 80 };
        internal Spinner pKontoBis = new Spinner { Width = 80 };
        internal CheckBox checkAlleOP = Check("Alle OP", "checkAlleOP");
        internal CheckBox checkDebi = Check("Debitorische OP", "checkDebi");
        internal CheckBox checkLocked = Check("Gesperrte OP", "checkLocked");
        internal CheckBox checkEnforced = Check("Erzwungene Mahnungen", "checkEnforced");
        internal CheckBox checkIgnore = Check("Mindestbetrag ignorieren", "checkIgnore");
        internal CheckBox checkIncludeNotDueOP = Check("Nicht fällige OP", "checkIncludeNotDueOP");
        internal CheckBox checkNeueListe = Check("Neue Liste", "checkNeueListe");
        internal CheckBox checkVerbuchte = Check("Verbuchte Listen", "checkVerbuchte");
        internal CheckBox enableExcludeNegativeGS = Check("Ohne Guthaben-Konten", "enableExcludeNegativeGS");
        internal CheckBox checkNurMarkierte = Check("Nur markierte", "checkNurMarkierte");
        internal CheckBox checkOhneSendedatum = Check("Nur ungesendete", "checkOhneSendedatum");
        /// <summary>
        /// Both radio buttons sit in the same options panel, so checking one clears the other;
        /// sorting by PK is the default.
        /// </summary>
        internal RadioButton rdSortPkID = new RadioButton { Text = "nach PK", Name = "rdSortPkID", Checked = true, AutoSize = true };
        internal RadioButton rdSortAlpha = new RadioButton { Text = "alphabetisch", Name = "rdSortAlpha", AutoSize = true };
        /// <summary>
        /// Language codes on offer; index 0 selects D on construction.
        /// </summary>
        internal ComboBox comboSprache = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 50 };
        internal DataGridView listenGridView = Grid();
        internal DataGridView mahnlisteGridView = Grid();
        internal DataGridView verfahrenGridView = Grid();
        internal DataGridView stufenGridView = Grid();
        private TextBox nameVon = new TextBox { ReadOnly = true, Width = 150 };
        private TextBox nameBis = new TextBox { ReadOnly = true, Width = 150 };
        private ListBox pkListe = new ListBox { Visible = false, Width = 250 };
        private Label lblConvert = new Label { AutoSize = true };
        private Label lblMarkiert = new Label { AutoSize = true };
        private Button btnConvert;
        private Button btnVerbuchen;
        private SplitContainer lists;

        public Dialog()
        {
            Text = Resources.MahnToolBL.sTitle;
            comboSprache.Items.AddRange(new object[] { "D", "F", "I", "E" });
            comboSprache.SelectedIndex = 0;
            mahnlisteGridView.ReadOnly = true;
            listenGridView.ReadOnly = true;
            mahnlisteGridView.DataBindingComplete += mahnlisteGridView_DataBindingComplete;
            mahnlisteGridView.SelectionChanged += mahnlisteGridView_SelectionChanged;
            checkVerbuchte.CheckedChanged += checkVerbuchte_CheckedChanged;
            // A change of position and a change of the list contents both rebind the reminder
            // grid, so adding, deleting or filtering lists keeps it in step.
            listenBindingSource.CurrentChanged += (s, e) => ShowCurrentList();
            listenBindingSource.ListChanged += (s, e) => ShowCurrentList();

            FlowLayoutPanel options = Flow(
                new Label { Text = "PK von", AutoSize = true }, pKontoVon, nameVon, new Label { Text = "bis", AutoSize = true }, pKontoBis, nameBis,
                new Label { Text = "Stichtag", AutoSize = true }, stichDatum, new Label { Text = "Mahndatum", AutoSize = true }, dateAusgabe,
                new Label { Text = "Sprache", AutoSize = true }, comboSprache, rdSortPkID, rdSortAlpha,
                checkAlleOP, checkDebi, checkLocked, checkEnforced, checkIgnore, checkIncludeNotDueOP, checkNeueListe, checkVerbuchte,
                enableExcludeNegativeGS, checkNurMarkierte, checkOhneSendedatum, lblMarkiert);
            // These two buttons are kept in fields so HideConvertBtn and HideVerbuchenBtn can hide
            // them later.
            btnConvert = Button("Konvertieren", () => Convert);
            btnVerbuchen = Button("Verbuchen", () => Verbuchen);
            // Mail and save go through their own handlers; the mail handler sets
            // SendRemindersByEmail around the SendMail event.
            FlowLayoutPanel buttons = Flow(
                Button("Neue Liste", () => NewList), Button("OP auswählen", () => OpBrowse), Button("Aktualisieren", () => UpdateList),
                Button("Mahnungen drucken", () => Ausgabe), Button("Mahnungen mailen", SendMailClicked), Button("Mahnliste drucken", () => MahnlistAusgabe),
                btnVerbuchen, btnConvert, lblConvert, Button("Konten aktualisieren", () => RefreshKtoFromRewe),
                Button("Speichern", SaveClicked), Button("Schliessen", () => CloseDialog));

            // Panel1 keeps its width when the control is resized; OnLoad sets it to 350 pixels.
            lists = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            lists.Panel1.Controls.Add(listenGridView);
            lists.Panel2.Controls.Add(mahnlisteGridView);
            TabPage run = new TabPage("Mahnlauf");
            // The Fill control is added first; WinForms docks the later-added Top panels first, so
            // the options sit at the top, the buttons below them and the lists fill what is left.
            run.Controls.Add(lists);
            run.Controls.Add(buttons);
            run.Controls.Add(options);
            TabPage protocol = new TabPage("Protokoll");
            protocol.Controls.Add(textProtokoll);

            SplitContainer policies = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            policies.Panel1.Controls.Add(verfahrenGridView);
            policies.Panel2.Controls.Add(stufenGridView);
            TabPage settings = new TabPage("Verfahren");
            settings.Controls.Add(policies);
            settings.Controls.Add(Flow(Button("Vorschau", PreviewClicked), Button("Vorlage bearbeiten", EditFormClicked)));

            MtTabs.TabPages.AddRange(new[] { run, protocol, settings });
            // pkListe is added before the tabs, which puts it in front of them in z-order, so when
            // it is shown it overlays the tab pages.
            Controls.Add(pkListe);
            Controls.Add(MtTabs);
        }

        public MahnToolEx.Controller.Controller Controller { get; set; }

        public string WHG { get; set; }

        public MahnData mahnData
        {
            get { return data; }
            set
            {
                // The binding sources are pointed at the new DataSet before the grids are bound.
                // The filter handler then runs once so the open-lists filter and the reminder grid
                // match the new data.
                data = value;
                listenBindingSource.DataSource = data;
                listenBindingSource.DataMember = "RemlistHeaders";
                verfahrenBindingSource.DataSource = data;
                verfahrenBindingSource.DataMember = "Verfahren";
                stufenBindingSource.DataSource = data;
                stufenBindingSource.DataMember = "Stufen";
                listenGridView.DataSource = listenBindingSource;
                mahnlisteGridView.DataSource = remindersBindingSource;
                verfahrenGridView.DataSource = verfahrenBindingSource;
                stufenGridView.DataSource = stufenBindingSource;
                checkVerbuchte_CheckedChanged(null, null);
            }
        }

        /// <summary>True while the reminders are being mailed.</summary>
        public bool SendRemindersByEmail { get; private set; }

        public bool PrintOnlyRemindersWithoutSentDate { get { return checkOhneSendedatum.Checked; } }

        public bool PrintOnlyMarkedReminders { get { return checkNurMarkierte.Checked; } }

        /// <summary>The reminder list selected in the list grid (null without one).</summary>
        public MahnData.RemlistHeadersRow CurrentHeader
        {
            get
            {
                // Position is -1 when the filtered list is empty, so both bounds are checked
                // before Current is read.
                int position = listenBindingSource.Position;
                DataRowView drv = position < 0 || position >= listenBindingSource.Count ? null : listenBindingSource.Current as DataRowView;
                return drv == null ? null : drv.Row as MahnData.RemlistHeadersRow;
            }
        }

        public string SelectedLang()
        {
            // Falls back to D when nothing is selected.
            return comboSprache.SelectedItem as string ?? "D";
        }

        /// <summary>A reminder counts as marked while its row is selected in the reminder grid.</summary>
        public bool isReminderMarked(string id)
        {
            // Only rows currently shown and selected count; the ID column is compared as text, so
            // a numeric ID 42 matches the string "42".
            foreach (DataGridViewRow row in mahnlisteGridView.SelectedRows)
            {
                DataRowView drv = row.DataBoundItem as DataRowView;
                if (drv != null && drv.Row["ID"].ToString() == id)
                    return true;
            }
            return false;
        }

        public void SetConvertStatus(int isConverted)
        {
            // Any positive value counts as converted; zero or less shows the other text.
            lblConvert.Text = isConverted > 0 ? "konvertiert" : "nicht konvertiert";
        }

        public void HideConvertBtn() { btnConvert.Visible = false; }

        public void HideVerbuchenBtn() { btnVerbuchen.Visible = false; }

        public void SaveClicked(object sender, EventArgs e)
        {
            if (SaveData != null)
                SaveData(sender, e);
        }

        /// <summary>Only open lists are shown unless "Verbuchte Listen" is checked.</summary>
        public void checkVerbuchte_CheckedChanged(object sender, EventArgs e)
        {
            // A null filter shows all headers; otherwise only rows with an empty BookDate, the
            // unbooked lists, are shown.
            listenBindingSource.Filter = checkVerbuchte.Checked ? null : "BookDate IS NULL";
            // The current list may just have been filtered away, so the reminder grid is rebound.
            ShowCurrentList();
        }

        public void mahnlisteGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only a direct call with a null sender rebinds the reminders.
            if (sender == null)
                ShowCurrentList();
        }

        public void mahnlisteGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the selection count, e.g. three selected rows give "3 markiert".
            lblMarkiert.Text = mahnlisteGridView.SelectedRows.Count + " markiert";
        }

        /// <summary>Sets the send date of the current list's reminders of the debtor just mailed.</summary>
        public void onUpdateReminderSentDate(LLReminderReportEventArgs eventArgs)
        {
            MahnData.RemlistHeadersRow header = CurrentHeader;
            // Nothing to update without data or a selected list.
            if (data == null || header == null)
                return;
            // int.Parse throws on a PkId that is not a whole number; rows of other lists with the
            // same PKID keep their date.
            foreach (MahnData.RemindersRow row in data.Reminders.Select("HeaderID = " + header.ID + " AND PKID = " + int.Parse(eventArgs.PkId)))
                row.Sendungsdatum = DateTime.Today;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The fixed Panel1 starts 350 pixels wide.
            lists.SplitterDistance = 350;
            if (PKonten != null)
            {
                // The same entries and the shared pick list serve both spinners; without the
                // callback they stay uninitialised.
                Dictionary<string, string> entries = PKonten();
                pKontoVon.Init(entries, nameVon, pkListe, false);
                pKontoBis.Init(entries, nameBis, pkListe, false);
            }
        }

        /// <summary>Shows the reminders of the selected list: open ones, or the archive of a booked list.</summary>
        private void ShowCurrentList()
        {
            MahnData.RemlistHeadersRow header = CurrentHeader;
            if (data == null)
                return;
            remindersBindingSource.DataSource = data;
            // A list with a BookDate is booked, so its reminders come from RemindersArchive; open
            // lists and no selection use Reminders.
            remindersBindingSource.DataMember = header != null && !header.IsBookDateNull() ? "RemindersArchive" : "Reminders";
            // Without a selected list the filter uses -1 in place of a header ID.
            remindersBindingSource.Filter = "HeaderID = " + (header == null ? -1 : header.ID);
        }

        private void SendMailClicked(object sender, EventArgs e)
        {
            // The flag is true only while the SendMail handlers run, so shared output code can
            // tell mailing from printing; finally resets it even if a handler throws.
            SendRemindersByEmail = true;
            try
            {
                if (SendMail != null)
                    SendMail(sender, e);
            }
            finally
            {
                SendRemindersByEmail = false;
            }
        }

        /// <summary>Previews the selected level's letter (the level row is the sender).</summary>
        private void PreviewClicked(object sender, EventArgs e)
        {
            // The current level row itself is passed as sender; without a selected level nothing
            // is raised.
            if (Preview != null && stufenBindingSource.Current != null)
                Preview(stufenBindingSource.Current, e);
        }

        /// <summary>Lets the user pick a template, starting in the template folder; its path is the sender.</summary>
        private void EditFormClicked(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "List & Label (*.lst)|*.lst" })
            {
                // The callback gets the default template name and returns the start folder; the
                // chosen path goes out as sender.
                if (VorlagenPfad != null)
                    dlg.InitialDirectory = VorlagenPfad("MVorlage.lst");
                if (dlg.ShowDialog(this) == DialogResult.OK && FormularBearbeiten != null)
                    FormularBearbeiten(dlg.FileName, e);
            }
        }

        /// <summary>A button raising the event that <paramref name="evt"/> reads when clicked.</summary>
        private Button Button(string text, Func<EventHandler> evt)
        {
            // The event is read inside the click lambda, so handlers subscribed after the
            // constructor ran are still called; reading it at construction would capture an empty
            // event.
            return Button(text, (s, e) =>
            {
                EventHandler h = evt();
                if (h != null)
                    h(s, e);
            });
        }

        private Button Button(string text, EventHandler handler)
        {
            // The name is btn plus the text without spaces, e.g. "Mahnungen drucken" becomes
            // btnMahnungendrucken.
            Button b = new Button { Text = text, Name = "btn" + text.Replace(" ", ""), AutoSize = true };
            b.Click += handler;
            return b;
        }

        private static CheckBox Check(string text, string name)
        {
            return new CheckBox { Text = text, Name = name, AutoSize = true };
        }

        private static DataGridView Grid()
        {
            // Full-row selection is what makes SelectedRows, and so marking, work.
            return new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        }

        private static FlowLayoutPanel Flow(params Control[] controls)
        {
            // These top-docked, auto-sized panels wrap their controls onto further lines when the
            // width runs out.
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            panel.Controls.AddRange(controls);
            return panel;
        }
    }
}
