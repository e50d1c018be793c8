/*
 * Shows incoming e-bills meant for accounting in one grid and, for the bill selected there, its
 * possible matches in a second grid. AddMessage admits only messages for the Rewe application, and
 * UpdateRows colours bills that cannot be processed red. Selecting a bill refills the match grid.
 * Clicking the match button checks a user right, matches the bill to the selected item and raises
 * MessageHandled when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Belvara.Components;
using Belvara.EBPP.NORSAVAN;
using Belvara.Tools.DataBinding;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// Second tab: the bills for the accounting (Rewe) with the open items and standing orders of the
    /// supplier that the selected bill can be matched to. btnMatch books the bill on the chosen item
    /// and hands it on through MessageHandled.
    /// </summary>
    public class RechnungswesenTab : UserControl, IEBPPTabPage
    {
        /// <summary>
        /// Set through Application; MatchClick uses it to reach the security module, so it must be
        /// set before a match is made.
        /// </summary>
        IApplication belvaraApp;
        /// <summary>
        /// Shared style for rows whose message cannot be processed; the constructor makes it red.
        /// </summary>
        private DataGridViewCellStyle errorStyle = new DataGridViewCellStyle();
        BelvaraBindingList<GlobalMessageWrapper> messageBinding;
        BelvaraBindingList<MatchingWrapper> matchingBinding;

        private Panel mainPanel;
        private Panel listPanel;
        private Panel matchPanel;
        private GroupBox groupBox1;
        private BrowserGridView messageGrid;
        private GroupBox groupBox2;
        private BrowserGridView matchingGrid;
        private Panel panel1;
        private Button btnMatch;

        public event MessageHandledDelegate MessageHandled;

        public RechnungswesenTab()
        {
            InitializeComponent();

            // The bindings are created after InitializeComponent because they attach to the grids
            // it builds.
            messageBinding = new BelvaraBindingList<GlobalMessageWrapper>();
            messageBinding.BindToView(messageGrid);
            matchingBinding = new BelvaraBindingList<MatchingWrapper>();
            matchingBinding.BindToView(matchingGrid);
            errorStyle.BackColor = Color.Red;
        }

        public IApplication Application
        {
            set { this.belvaraApp = value; }
        }

        public IEBPPMessage SelectedMessage
        {
            get
            {
                // With several rows selected, only the first in SelectedRows is used.
                if (messageGrid.SelectedRows.Count > 0)
                    return ((GlobalMessageWrapper)(messageGrid.SelectedRows[0].DataBoundItem)).WrappedMessage;
                else
                    return null;
            }
        }

        public List<IEBPPMessage> SelectedMessages
        {
            get
            {
                List<IEBPPMessage> result = new List<IEBPPMessage>();
                foreach (DataGridViewRow row in messageGrid.SelectedRows)
                    result.Add(((GlobalMessageWrapper)(row.DataBoundItem)).WrappedMessage);
                return result;
            }
        }

        /// <summary>
        /// Messages for other applications are silently ignored.
        /// </summary>
        public void AddMessage(IEBPPMessage msg)
        {
            if (msg.Application == EBPP_Application.Rewe)
                this.messageBinding.Add(new GlobalMessageWrapper(msg));
        }

        public void RemoveMessage(IEBPPMessage msg)
        {
            this.messageBinding.Remove(new GlobalMessageWrapper(msg));
        }

        public void UpdateRows()
        {
            foreach (DataGridViewRow row in messageGrid.Rows)
            {
                // Setting the style back to null lets processable rows fall back to the grid's
                // default look.
                if (!((GlobalMessageWrapper)row.DataBoundItem).WrappedMessage.CanProccess)
                    row.DefaultCellStyle = errorStyle;
                else
                    row.DefaultCellStyle = null;
            }
        }

        /// <summary>
        /// Lists the items the selected bill can be matched to.
        /// </summary>
        void SelectionChanged(object sender, EventArgs e)
        {
            // The match list is cleared first, so a bill without a PK number, or no selection at
            // all, leaves it empty.
            matchingBinding.Clear();
            IEBPPMessage msg = SelectedMessage;
            if (msg != null && msg.PkNummer != 0)
            {
                foreach (IMatching match in msg.MatchingList)
                    matchingBinding.Add(new MatchingWrapper(match));
            }
        }

        void MatchClick(object sender, EventArgs e)
        {
            IBelvaraSecurity security = (IBelvaraSecurity)this.belvaraApp.Module;
            // HasRight returns 0 when the right is granted; any other code is shown through
            // ShowSPIError.
            int err = security.HasRight("{A0BCFCF8-AD16-40b5-A3E5-DE496532DAEE}");

            if (err == 0)
            {
                IEBPPMessage msg = SelectedMessage;
                if (msg != null && matchingGrid.SelectedRows.Count > 0)
                {
                    // matchingGrid allows only one selected row, so the first one is the chosen
                    // item.
                    IMatching match = ((MatchingWrapper)matchingGrid.SelectedRows[0].DataBoundItem).WrappedMatching;
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // MessageHandled is raised only when MatchObject reports success and a
                        // handler is subscribed.
                        if (msg.MatchObject(match) && MessageHandled != null)
                            MessageHandled(this, msg);
                    }
                    catch (EBPPException ex)
                    {
                        // Only EBPPException is caught and shown; finally restores the cursor in
                        // every case.
                        MessageBox.Show(ex.Message, Properties.Resources.EBilling, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            else
            {
                security.ShowSPIError(err);
            }
        }

        /// <summary>
        /// Bottom panels are added after the Fill controls so they dock first and the Fill control
        /// takes the rest. btnMatch is anchored right, placed 160 pixels in from panel1's initial
        /// width.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainPanel = new Panel();
            this.listPanel = new Panel();
            this.matchPanel = new Panel();
            this.groupBox1 = new GroupBox();
            this.messageGrid = new BrowserGridView();
            this.groupBox2 = new GroupBox();
            this.matchingGrid = new BrowserGridView();
            this.panel1 = new Panel();
            this.btnMatch = new Button();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // the main form reaches btnMatch as Controls[0].Controls[1].Controls["groupBox2"].Controls["panel1"]
            this.mainPanel.Dock = DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Controls.Add(this.listPanel);
            this.mainPanel.Controls.Add(this.matchPanel);
            this.listPanel.Dock = DockStyle.Fill;
            this.listPanel.Name = "listPanel";
            this.listPanel.Controls.Add(this.groupBox1);
            this.matchPanel.Dock = DockStyle.Bottom;
            this.matchPanel.Height = 180;
            this.matchPanel.Name = "matchPanel";
            this.matchPanel.Controls.Add(this.groupBox2);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = Properties.Resources.Invoice;
            this.groupBox1.Controls.Add(this.messageGrid);
            this.messageGrid.Dock = DockStyle.Fill;
            this.messageGrid.Name = "messageGrid";
            this.messageGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.messageGrid.AllowUserToAddRows = false;
            this.messageGrid.AllowUserToDeleteRows = false;
            this.messageGrid.RowHeadersVisible = false;
            this.messageGrid.SelectionChanged += new EventHandler(this.SelectionChanged);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = Properties.Resources.OpStatus;
            this.groupBox2.Controls.Add(this.matchingGrid);
            this.groupBox2.Controls.Add(this.panel1);
            this.matchingGrid.Dock = DockStyle.Fill;
            this.matchingGrid.Name = "matchingGrid";
            this.matchingGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.matchingGrid.MultiSelect = false;
            this.matchingGrid.AllowUserToAddRows = false;
            this.matchingGrid.AllowUserToDeleteRows = false;
            this.matchingGrid.RowHeadersVisible = false;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 32;
            this.panel1.Name = "panel1";
            this.panel1.Controls.Add(this.btnMatch);
            this.btnMatch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnMatch.Location = new Point(this.panel1.Width - 160, 4);
            this.btnMatch.Size = new Size(150, 24);
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.Text = "Zuordnen";
            this.btnMatch.Click += new EventHandler(this.MatchClick);
            this.Controls.Add(this.mainPanel);
            this.Name = "RechnungswesenTab";
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Grid row for one open item or standing order a bill can be matched to.
    /// </summary>
    public class MatchingWrapper
    {
        /// <summary>
        /// The wrapped item is exposed unchanged through WrappedMatching, which MatchClick passes
        /// to MatchObject.
        /// </summary>
        private IMatching wrappedMatching;

        public MatchingWrapper(IMatching match)
        {
            wrappedMatching = match;
        }

        /// <summary>
        /// ColumnBinding sets each column's header, minimum width and alignment; numbers and
        /// amounts are right-aligned.
        /// </summary>
        [ColumnBinding("Nummer", MinimumWidth = 100, Alignment = DataGridViewContentAlignment.MiddleRight)]
        public string Nummer
        {
            get { return wrappedMatching.Nummer; }
        }

        /// <summary>
        /// Format N2 shows two decimals with group separators, e.g. 1234.5 as 1,234.50 in an
        /// English culture.
        /// </summary>
        [ColumnBinding("Betrag", MinimumWidth = 120, Alignment = DataGridViewContentAlignment.MiddleRight, Format = "N2")]
        public decimal Betrag
        {
            get { return wrappedMatching.Betrag; }
        }

        [ColumnBinding("Text", MinimumWidth = 200)]
        public string Text
        {
            get { return wrappedMatching.Text; }
        }

        [ColumnBinding("ESR", MinimumWidth = 150)]
        public string ESR
        {
            get { return wrappedMatching.ESR; }
        }

        public IMatching WrappedMatching
        {
            get { return wrappedMatching; }
        }
    }
}
