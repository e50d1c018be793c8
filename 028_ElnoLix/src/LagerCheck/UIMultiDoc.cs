/*
 * Hosts the multi-document stock check. Three combo boxes choose the document sort order, a group
 * box holds a document tree, and one of two button panels is shown. The caller passes two
 * handlers: btn_result gets clicks on the close, apply, continue and cancel buttons, and
 * btn_recheck gets clicks on the recheck button. The caller reads the chosen order through
 * DocSortOrderSet. LoadUI replaces the tree and picks the visible panel, and the selection handler
 * stops a sort key other than none from being chosen twice.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ElnoLix.LagerCheck
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class UIMultiDoc : UserControl
    {
        //****************************************************************************************************
        //****************************************************************************************************
        public UIMultiDoc(TCDocuments docs, EventHandler btn_result, EventHandler btn_recheck, bool with_result)
        {
            this.InitializeComponent();

            // All four result buttons share btn_result, which receives the clicked button as
            // sender. The designer gives btnCancel, btnWeiter and btnAnwenden the DialogResult
            // Cancel, OK and Yes, and gives btnClose none. Both delegates must be non-null,
            // because their Invoke methods are bound here.
            btnClose    .Click += btn_result.Invoke;
            btnAnwenden .Click += btn_result.Invoke;
            btnWeiter   .Click += btn_result.Invoke;
            btnCancel   .Click += btn_result.Invoke;
            btnReCheck  .Click += btn_recheck.Invoke;

            // The order of this list fixes what each index means: DocSortOrderSet casts the
            // selected index straight to DocSortType. Index 0 is the no-sort entry, and the list
            // must stay in step with that enum.
            String[] prio_txt = new String[] { Properties.Resources.LagerCheckPrioTypeNone, 
                                               Properties.Resources.LagerCheckPrioTypeDokNummer, 
                                               Properties.Resources.LagerCheckPrioTypeDatum, 
                                               Properties.Resources.LagerCheckPrioTypeKundenCode };

            this.cbPrio1.Items.AddRange(prio_txt);
            this.cbPrio2.Items.AddRange(prio_txt);
            this.cbPrio3.Items.AddRange(prio_txt);

            this.cbPrio1.SelectedIndex = 1;
            this.cbPrio2.SelectedIndex = 0;
            this.cbPrio3.SelectedIndex = 0;

            // The handlers are attached after the default selections are set, so setting the
            // defaults raises no duplicate check and no message.
            this.cbPrio1.SelectedIndexChanged += new System.EventHandler(this.cbPrio_SelectedIndexChanged);
            this.cbPrio2.SelectedIndexChanged += new System.EventHandler(this.cbPrio_SelectedIndexChanged);
            this.cbPrio3.SelectedIndexChanged += new System.EventHandler(this.cbPrio_SelectedIndexChanged);

            LoadUI(docs, with_result);
        }

        //****************************************************************************************************
        //****************************************************************************************************
        public DocSortOrderType DocSortOrderSet
        {
            get
            {
                // Each read builds a new value from the current selections. With the defaults,
                // Prio1 is (DocSortType)1, and Prio2 and Prio3 are (DocSortType)0.
                DocSortOrderType ret = new DocSortOrderType();
                ret.Prio1 = (DocSortType)this.cbPrio1.SelectedIndex;
                ret.Prio2 = (DocSortType)this.cbPrio2.SelectedIndex;
                ret.Prio3 = (DocSortType)this.cbPrio3.SelectedIndex;
                return ret;
            }
        }

        //****************************************************************************************************
        //****************************************************************************************************
        public void LoadUI(TCDocuments docs, bool with_result)
        {
            // The previous tree is removed before a new UIDocTree for docs is docked to fill the
            // group box, so a repeated LoadUI shows only the newest documents.
            this.Controls["gbDocsDetail"].Controls.Clear();
            UserControl uc = null;
            uc = new UIDocTree(docs);
            uc.Dock = DockStyle.Fill;
            this.Controls["gbDocsDetail"].Controls.Add(uc);

            // with_result shows pnlOrderDlg; otherwise pnlInfoDlg with btnClose is shown.
            if (with_result)
            {
                this.pnlOrderDlg.Visible = true;
                this.pnlInfoDlg.Visible = false;
            }
            else
            {
                this.pnlOrderDlg.Visible = false;
                this.pnlInfoDlg.Visible = true;
            }
        }

        //****************************************************************************************************
        //****************************************************************************************************
        private void cbPrio_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each call resolves one conflict, checking Prio1/Prio2, then Prio1/Prio3, then
            // Prio2/Prio3; index 0 may repeat freely. Resetting a box raises this handler again,
            // which clears any remaining duplicate. Example: Prio1 is 1 and the user picks 1 in
            // Prio2, so Prio2 returns to 0 and the error message appears once.
            bool reset = true;
            if (this.cbPrio1.SelectedIndex == this.cbPrio2.SelectedIndex && this.cbPrio2.SelectedIndex > 0)
            {
                reset = false;
                this.cbPrio2.SelectedIndex = 0;
            }
            else
            if (this.cbPrio1.SelectedIndex == this.cbPrio3.SelectedIndex && this.cbPrio3.SelectedIndex > 0)
            {
                reset = false;
                this.cbPrio3.SelectedIndex = 0;
            }
            else
            if (this.cbPrio2.SelectedIndex == this.cbPrio3.SelectedIndex && this.cbPrio3.SelectedIndex > 0)
            {
                reset = false;
                this.cbPrio3.SelectedIndex = 0;
            }

            if (!reset)
                MessageBox.Show(Properties.Resources.LagerCheckPrioTypeError);
        }
    }
}
