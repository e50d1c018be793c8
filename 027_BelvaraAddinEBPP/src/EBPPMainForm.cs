/*
 * Lists electronic bills held in the mandate's bank file store and lets the user turn them into
 * open items and move them into a document archive. The constructor hides buttons the user has no
 * right to, logs in two OMandant sessions, reads the archive connection string from
 * DocuArchiv.dll.config in the mandate directory and, if that works, calls LoadFiles. LoadFiles
 * shows each message in both tabs and records its store file number in dbFiles. CreateOp and the
 * tabs' MessageHandled event both go through ArchiveMessage, and a message leaves the tabs only
 * when archiving succeeds. Window bounds come from CmdEBPPTool.Config, so CmdEBPPTool.Execute must
 * create that config before this form is shown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using Belvara.Components;
using Belvara.DAL.Btrieve;
using Belvara.EBPP.NORSAVAN;
using Belvara.Addin.EBPP.Properties;
using DocuArchiv;
using Interop.FibuSDK;

namespace Belvara.Addin.EBPP
{
    /// <summary>
    /// Summary description for EBPPMainForm.
    /// </summary>
    public class EBPPMainForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set only by the constructor that takes the application; every handler and the right
        /// checks depend on it being set.
        /// </summary>
        IApplication belvaraApp = null;
        /// <summary>
        /// Stays null when the archive could not be set up; FormActivated then closes the form
        /// instead of refreshing the tabs.
        /// </summary>
        CDocuArchiv archiv = null;
        /// <summary>
        /// Holds at most one open history window; HistoryClosed resets it so OpenHistory can open a
        /// new one.
        /// </summary>
        HistoryForm history = null;
        /// <summary>
        /// Maps each loaded message to its file number in the bank store. LoadFiles checks the
        /// values to skip files already loaded, and ArchiveMessage reads the store record by this
        /// number.
        /// </summary>
        Dictionary<IEBPPMessage, Int32> dbFiles = null;

        private System.Windows.Forms.TabControl mainTabCtrl;
        private System.Windows.Forms.TabPage globalTabPage;
        private System.Windows.Forms.Button btnOpenEPool;
        private System.Windows.Forms.Button btnShowPDF;
        private System.Windows.Forms.Button btnScanEBPP;
        private GlobalAnsichtTab globalTab;
        private System.Windows.Forms.TabPage reweTabPage;
        private RechnungswesenTab reweTab;
        private System.Windows.Forms.Button btnPk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnOpAut;
        private System.Windows.Forms.Button btnOpMan;
        private System.Windows.Forms.Button btnHistory;
        private System.Windows.Forms.Panel btnPanel;
        private System.Windows.Forms.Panel dataPanel;

        /// <summary>
        /// Native entry points: receiving files into the store, opening the EPOOL dialog, and
        /// showing the PK dialog.
        /// </summary>
        [DllImport("CommSWX.dll")]
        static private extern int SWOXReceiveFile(IApplication ptrApp, int type, int nUserType);

        [DllImport("CommSWX.dll")]
        static private extern bool ShowEPOOLDlg(IApplication ptrApp);

        [DllImport("DebKredi.dll")]
	    static private extern void ShowPkDialog(IApplication ptrApp, int pkid, bool isKredi);

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        delegate void AddMessageCallback(IEBPPMessage msg);
        /// <summary>
        /// Both sessions are logged in by the constructor, passed to every data description in
        /// LoadFiles, and logged out in CloseForm.
        /// </summary>
        OMandant debiMandant = new OMandant();
        OMandant krediMandant = new OMandant();

        /// <summary>
        /// Constructor
        /// </summary>
        public EBPPMainForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="appl">Belvara application</param>
        public EBPPMainForm(IApplication appl) :this()
        {
            // Must be assigned before the right checks and logins below, which all read it.
            belvaraApp = appl;
            IBelvaraSecurity sec = (IBelvaraSecurity)appl.Module;

            // HasRight returns 0 when the right is granted; each button below is shown only in
            // that case, and the matching handler checks the right again before acting.
            Int32 spi = 0;
            
            //is EBPP_OUTBOUND allowed
            spi = sec.HasRight("{72ACFB39-4B3C-4F19-97A7-6497D828CEF5}"); //EBPP_OUTBOUND
            btnOpenEPool.Visible = (spi == 0);

            //is EBPP_AUTOIMPORT allowed
            spi = sec.HasRight("{6C90EF69-ECD3-4CD3-9A9F-FE227533C3B3}"); //EBPP_AUTOIMPORT
            // One right controls both open item buttons, since both call CreateOp.
            btnOpAut.Visible = (spi == 0);
            btnOpMan.Visible = (spi == 0);

            //is EBPP_SHOWPDF allowed
            spi = sec.HasRight("{4044B943-8A9E-41EC-9F51-CD4983492C55}"); //EBPP_SHOWPDF
            btnShowPDF.Visible = (spi == 0);

            //is EBPP_SHOWPK allowed
            spi = sec.HasRight("{E26FD61D-1F7B-4CA6-88C9-0A0056DA238F}"); //EBPP_SHOWPK
            btnPk.Visible = (spi == 0);

            //is EBPP_DELETE allowed
            spi = sec.HasRight("{20FA47E7-0515-4982-B109-08304936E1B8}"); //EBPP_DELETE
            // Reaches into the tab's nested controls by name; if any name in the chain changes,
            // the collection indexer returns null and the constructor throws.
            this.globalTab.Controls["groupBox1"].Controls["btnPanel"].Controls["btnCancel"].Visible = (spi == 0);

            //is EBPP_SAVE allowed
            spi = sec.HasRight("{964C05C4-1C39-4154-8253-4F247E00C4DA}"); //EBPP_SAVE
            this.globalTab.Controls["groupBox1"].Controls["btnPanel"].Controls["btnDel"].Visible = (spi == 0);

            spi = sec.HasRight("{A0BCFCF8-AD16-40b5-A3E5-DE496532DAEE}");
            // Mixes index positions with names, so this also depends on the order of the tab's
            // child controls.
            this.reweTab.Controls[0].Controls[1].Controls["groupBox2"].Controls["panel1"].Controls["btnMatch"].Visible = (spi == 0);

            //
            // needed field init
            //
            dbFiles = new Dictionary<IEBPPMessage, int>();
            // The debi session logs in with type 2 and the kredi session with type 3, both with
            // the current mandate path and user password.
            debiMandant.Login(2, belvaraApp.Module.Mandate.MandatePath, belvaraApp.Module.Mandate.User.Password());
            krediMandant.Login(3, belvaraApp.Module.Mandate.MandatePath, belvaraApp.Module.Mandate.User.Password());
            globalTab.Application = appl;
            reweTab.Application = appl;
            // Either tab can raise MessageHandled; MessageHandler archives the message and removes
            // it from both tabs.
            globalTab.MessageHandled += new MessageHandledDelegate(MessageHandler);
            reweTab.MessageHandled += new MessageHandledDelegate(MessageHandler);

            //
            // receiving the standard DocuArchiv init-file
            //
            try
            {
                // Any failure here, such as a missing config file, a missing element or a bad
                // connection string, sets archiv back to null and shows an error.
                archiv = new CDocuArchiv();
                
                XmlDocument doc = new XmlDocument();
                // Without a resolver, the document loads without fetching external entities or
                // DTDs.
                doc.XmlResolver = null;
                doc.Load(belvaraApp.Module.Mandate.MandatePath + "\\DocuArchiv.dll.config");
                // Uses the first child of the first connectionStrings element, for example an add
                // element with a connectionString attribute.
                XmlAttributeCollection attr = doc.GetElementsByTagName("connectionStrings")[0].FirstChild.Attributes;
                archiv.SetConnectionString(attr["connectionString"].Value);
            }
            catch (Exception)
            {
                archiv = null;
                MessageBox.Show(Resources.ErrorAblage, Resources.EBilling,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Files are loaded only when an archive is available, because every later action ends
            // in an archive insert.
            if (archiv != null)
                LoadFiles();
        }

        /// <summary>
        /// Walks all store records with ReadRel(Next) until the state becomes nonzero. Each record
        /// with a known EBPP format that is not yet in dbFiles is copied to a temp file, parsed
        /// into a message and added to both tabs. ScanEBPP calls this again, and the in-work check
        /// keeps a rescan from adding duplicates.
        /// </summary>
        private void LoadFiles()
        {
            // GetMessageCount walks the store separately with the same format filter, so the
            // number of progress steps matches the calls to PerformStep below.
            ProgressForm progress = new ProgressForm(GetMessageCount());
            // As an owned form it is also closed by CloseForm if it is still open.
            AddOwnedForm(progress);
            progress.Show();

            try
            {
                BankMeta meta = new BankMeta(belvaraApp.Module.Mandate as Mandate);

                int state = 0;

                do
                {
                    // A nonzero state ends the loop, so a record is handled only when the read
                    // returned 0.
                    state = meta.ReadRel(ReadRelCode.Next);

                    // Other file types in the same store are skipped and not counted.
                    if (state == 0 && Enum.IsDefined(typeof(EBPP_Format), meta.Filetype))
                    {
                        // The step runs before the in-work check, matching GetMessageCount, which
                        // also counts files that are already loaded.
                        progress.PerformStep(string.Format(Resources.LoadFile, meta.DisplayName));

                        //is the file currently in work?
                        if (!dbFiles.ContainsValue(meta.FileNr))
                        {
                            //Create the temp file
                            string tempFile = Path.GetTempFileName();
                            //Retrieve the file
                            meta.Retrieve(tempFile);

                            // The temp file path is the container parameter; the format comes from
                            // the type saved with the store record.
                            EBPPDataDescription dataDesc = new EBPPDataDescription();
                            dataDesc.ContainerParameter = tempFile;
                            dataDesc.DebiMandant = debiMandant;
                            dataDesc.KrediMandant = krediMandant;

                            /* type was saved in DIFF info */
                            dataDesc.Format = (EBPP_Format)meta.Filetype;

                            // A file that fails here only shows an error, and the loop goes on
                            // with the next record.
                            try
                            {
                                //create the needed NORSAVAN message object
                                IEBPPMessage msg = EBPPFormatProvider.ProvideFormat(dataDesc);
                                // The receipt date is taken from the stored file date.
                                msg.Eingang = meta.Filedate;

                                //verification is saved in secondary data
                                if (meta.Verification == 1)
                                {
                                    // A stored verification of 1 marks the signature valid without
                                    // checking again; any other value makes the container check it
                                    // now.
                                    msg.Container.SignatureValid = true;
                                }
                                else
                                {
                                    msg.Container.CheckSignature();
                                }

                                if (msg != null)
                                {
                                    //save the relation to dbfile ...
                                    dbFiles.Add(msg, meta.FileNr);
                                    //...and add the container to visual display
                                    globalTab.AddMessage(msg);
                                    // Both tabs get the same message object that is the dbFiles
                                    // key, so later removal from both tabs uses that one
                                    // reference.
                                    reweTab.AddMessage(msg);
                                }
                            }
                            catch (EBPPException ex)
                            {
                                // Parser errors name the file by its display name; other
                                // exceptions get the generic message below.
                                MessageBox.Show(
                                    string.Format(Resources.ErrorOpen, meta.DisplayName, ex.Message),
                                    Resources.EBilling,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(
                                    string.Format(Resources.ErrorUnknown, ex.Message),
                                    Resources.EBilling,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                            }
                        }
                    }
                } while (state == 0);

                // Reached only when the whole walk finished without an uncaught exception.
                progress.Close();
            }
            catch (Exception ex)
            {
                // Catches errors outside the per-file handling, such as failures reading the
                // store.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// A stored zero means no value. For example, a saved position of (0, 120) is ignored and
        /// the designer location is kept, and a width of 0 keeps the designer size whatever the
        /// height.
        /// </summary>
        private void LoadConfig()
        {
            Config frmLoc = CmdEBPPTool.Config.GetSubSection("FormLocations");
            int xPos = frmLoc.GetDWordValue("MainXPos");
            int yPos = frmLoc.GetDWordValue("MainYPos");
            int width = frmLoc.GetDWordValue("MainWidth");
            int height = frmLoc.GetDWordValue("MainHeight");

            if (xPos != 0)
                this.Location = new Point(xPos, yPos);
            if (width != 0)
                this.Size = new Size(width, height);

        }

        /// <summary>
        /// Writes only into the in-memory config; CmdEBPPTool.Execute saves it after the dialog
        /// returns.
        /// </summary>
        private void SaveConfig()
        {
            Config frmLoc = CmdEBPPTool.Config.GetSubSection("FormLocations");
            frmLoc.SetDWordValue("MainXPos", this.Location.X);
            frmLoc.SetDWordValue("MainYPos", this.Location.Y);
            frmLoc.SetDWordValue("MainWidth", this.Size.Width);
            frmLoc.SetDWordValue("MainHeight", this.Size.Height);
        }

        /// <summary>
        /// Reads the store record again by its file number, lets the message build its archive
        /// item, writes the container next to the item's file, serializes the item to XML and
        /// inserts it into the archive. Returns true only when the insert and the store delete both
        /// succeed. On failure the message status goes back to New and the method returns false, so
        /// callers leave the message in the tabs.
        /// </summary>
        private bool ArchiveMessage(IEBPPMessage msg)
        {
            BankMeta meta = new BankMeta(belvaraApp.Module.Mandate as Mandate);
            
            //update the meta data with the latest changes
            meta.Read(dbFiles[msg]);

            // The returned item carries the file path in Datei, which the next steps rewrite.
            DocuArchivItem docuItem = msg.ArchiveMessage();

            // E-BILLING
            docuItem.Caller = 2.ToString();
            // Keeps the directory of Datei, including the trailing separator, and replaces the
            // file name. "dir\a.tmp" with original name "RE1" becomes "dir\RE1.xml", because
            // ".xml" is added only when the name has no dot.
            docuItem.Datei = docuItem.Datei.Substring(0, docuItem.Datei.LastIndexOf(Path.DirectorySeparatorChar) + 1);
            docuItem.Datei += meta.OriginalName;
            if (meta.OriginalName.IndexOf('.') == -1)
                docuItem.Datei += ".xml";
            //don't write to ABL directly (no IO on server!)
            msg.Container.SaveContainer(docuItem.Datei);

            try
            {
                // The XML text of the item is what the archive insert receives.
                System.Xml.Serialization.XmlSerializer xmlSer =
                    new System.Xml.Serialization.XmlSerializer(typeof(DocuArchivParamItem));
                StringWriter myMessage = new StringWriter();
                xmlSer.Serialize(myMessage, docuItem);

                archiv.Insert(myMessage.ToString());
                
                // The store file is deleted only after the insert succeeds, so a failed insert
                // leaves it in the store for the next load.
                meta.DeleteFile();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    String.Format(Resources.ErrorAblageInsert, ex.Message),
                    Resources.EBilling,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Lets the user act on the message again after a failed insert.
                msg.Status = EBPP_ProcessStatus.New;
                return false;
            }
        }

        /// <summary>
        /// Counts the store records whose type is a defined EBPP_Format, with the same filter
        /// LoadFiles uses, to size the progress bar.
        /// </summary>
        private int GetMessageCount()
        {
            BankMeta meta = new BankMeta(belvaraApp.Module.Mandate as Mandate);
            int count = 0;
            while (meta.ReadRel(ReadRelCode.Next) == 0)
            {
                if(Enum.IsDefined(typeof(EBPP_Format),meta.Filetype))
                    count++;
            }
            return count;
        }

        /// <summary>
        /// Handles a message a tab reports as done; it leaves both tabs only if archiving succeeds.
        /// </summary>
        private void MessageHandler(object sender, object msg)
        {
            if (ArchiveMessage((IEBPPMessage)msg))
            {
                globalTab.RemoveMessage((IEBPPMessage)msg);
                reweTab.RemoveMessage((IEBPPMessage)msg);
            }
        }

        /// <summary>
        /// Clearing the field allows OpenHistory to create a new window.
        /// </summary>
        private void HistoryClosed(object sender, FormClosedEventArgs e)
        {
            history = null;
        }

        /// <summary>
        /// Restores the saved bounds once the window is first shown.
        /// </summary>
        private void FormShown(object sender, EventArgs e)
        {
            LoadConfig();
        }

        /// <summary>
        /// Refreshes both tabs on every activation, for example after returning from the PDF viewer
        /// or PK dialog. When the archive setup failed in the constructor, this is where the form
        /// closes.
        /// </summary>
        private void FormActivated(object sender, EventArgs e)
        {
            if (archiv != null)
            {
                this.globalTab.UpdateRows();
                this.reweTab.UpdateRows();
            }
            else
                this.Close();
        }

        /// <summary>
        /// Order on close: save bounds, close owned forms such as the progress, PDF viewer and
        /// history windows, dispose every container listed in dbFiles, force a collection and wait
        /// for finalizers, then log out both sessions.
        /// </summary>
        private void CloseForm(object sender, FormClosedEventArgs e)
        {
            SaveConfig();

            if (OwnedForms != null)
            {
                foreach (Form form in OwnedForms)
                {
                    form.Close();
                }
            }

            foreach (IEBPPMessage msg in dbFiles.Keys)
            {
                msg.Container.Dispose();
            }

            GC.Collect();
            GC.WaitForPendingFinalizers();

            debiMandant.Logout();
            krediMandant.Logout();
        }

        /// <summary>
        /// Shared by both open item buttons; btnOpMan turns off automatic import, any other sender
        /// keeps it on. It checks the right again and takes the selected messages of the active
        /// tab. Each message is created, archived and removed from both tabs, and an error on one
        /// message does not stop the rest. For example, 5 selected messages where one Create
        /// returns false and one archive fails report a count of 3.
        /// </summary>
        private void CreateOp(object sender, EventArgs e)
        {
            IBelvaraSecurity sec = (IBelvaraSecurity)belvaraApp.Module;
            Int32 spi = sec.HasRight("{6C90EF69-ECD3-4CD3-9A9F-FE227533C3B3}"); //EBPP_AUTOIMPORT

            if (spi == 0)
            {
                //get the corresponding tab
                IEBPPTabPage tabPage = null;
                if (this.mainTabCtrl.SelectedTab == globalTabPage)
                    tabPage = globalTab;
                else if (this.mainTabCtrl.SelectedTab == reweTabPage)
                    tabPage = reweTab;

                // With neither known tab selected, nothing happens and no count is shown.
                if (tabPage != null)
                {
                    int count = 0;
                    this.Cursor = Cursors.WaitCursor;

                    foreach (IEBPPMessage msg in tabPage.SelectedMessages)
                    {
                        try
                        {
                            bool autoImport = true;
                            if (sender == btnOpMan)
                                autoImport = false;

                            if (msg.Create(autoImport))
                            {
                                if (ArchiveMessage(msg))
                                {
                                    globalTab.RemoveMessage(msg);
                                    reweTab.RemoveMessage(msg);
                                    count++;
                                }
                            }
                        }
                        catch (EBPPException ex)
                        {
                            MessageBox.Show(
                                ex.Message,
                                Resources.EBilling,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(
                                String.Format(Resources.ErrorUnknown, ex.Message),
                                Resources.EBilling,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }

                    // Reached even when messages failed, because every exception is caught inside
                    // the loop.
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(
                        String.Format(Resources.CountSuccess, count),
                        Resources.EBilling,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            else
            {
                sec.ShowSPIError(spi);
            }

        }

        /// <summary>
        /// Checks the outbound right again before opening the native EPOOL dialog.
        /// </summary>
        private void OpenEPool(object sender, EventArgs e)
        {
            IBelvaraSecurity sec = (IBelvaraSecurity)belvaraApp.Module;
            Int32 spi = sec.HasRight("{72ACFB39-4B3C-4F19-97A7-6497D828CEF5}"); //EBPP_OUTBOUND

            if (spi == 0)
            {
                ShowEPOOLDlg(belvaraApp);
            }
            else
            {
                sec.ShowSPIError(spi);
            }
        }

        /// <summary>
        /// Opens the native PK dialog for the selected message of the active tab, passing its PK
        /// number with the kredi flag set.
        /// </summary>
        private void OpenPk(object sender, EventArgs e)
        {
            IBelvaraSecurity sec = (IBelvaraSecurity)belvaraApp.Module;
            Int32 spi = sec.HasRight("{E26FD61D-1F7B-4CA6-88C9-0A0056DA238F}"); //EBPP_SHOWPK

            if (spi == 0)
            {
                IEBPPMessage selectedMsg = null;

                if (this.mainTabCtrl.SelectedTab == globalTabPage)
                    selectedMsg = globalTab.SelectedMessage;
                else if (this.mainTabCtrl.SelectedTab == reweTabPage)
                    selectedMsg = reweTab.SelectedMessage;

                if (selectedMsg != null)
                {
                    if (!selectedMsg.PkNummer.Equals(String.Empty))
                    {
                        int number = selectedMsg.PkNummer;
                        ShowPkDialog(belvaraApp, number, true);
                    }
                }
            }
            else
            {
                sec.ShowSPIError(spi);
            }
        }

        /// <summary>
        /// Opens the selected message's PDF in a non-modal viewer only if the file exists; the
        /// viewer is owned, so CloseForm closes it.
        /// </summary>
        private void ShowPDF(object sender, EventArgs e)
        {
            IBelvaraSecurity sec = (IBelvaraSecurity)belvaraApp.Module;
            Int32 spi = sec.HasRight("{4044B943-8A9E-41EC-9F51-CD4983492C55}"); //EBPP_SHOWPDF

            if (spi == 0)
            {
                IEBPPMessage selectedMsg = null;

                if (this.mainTabCtrl.SelectedTab == globalTabPage)
                    selectedMsg = globalTab.SelectedMessage;
                else if (this.mainTabCtrl.SelectedTab == reweTabPage)
                    selectedMsg = reweTab.SelectedMessage;

                if (selectedMsg != null)
                {
                    if (File.Exists(selectedMsg.Container.Pdf))
                    {
                        ViewerForm pdfViewer = new ViewerForm();
                        pdfViewer.PDF = selectedMsg.Container.Pdf;
                        pdfViewer.Show();
                        this.AddOwnedForm(pdfViewer);

                    }
                    else
                    {
                        MessageBox.Show(
                        Resources.NoPdfFile,
                        Resources.EBilling,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    }
                }

            }
            else
            {
                sec.ShowSPIError(spi);
            }

        }

        /// <summary>
        /// Has the native side receive new files into the store, then reloads; messages already in
        /// dbFiles are not added twice. Any exception, including one from loading the native DLL,
        /// shows the receive error.
        /// </summary>
        private void ScanEBPP(object sender, EventArgs e)
        {
            try
            {
                SWOXReceiveFile(belvaraApp, -5, 0);
                LoadFiles();
            }
            catch (Exception)
            {
                MessageBox.Show(
                    Resources.ErrorReceive,
                    Resources.EBilling,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows one non-modal history window over the archive; further clicks do nothing while it
        /// is open.
        /// </summary>
        private void OpenHistory(object sender, EventArgs e)
        {
            if (history == null)
            {
                history = new HistoryForm(archiv);
                history.FormClosed += new FormClosedEventHandler(this.HistoryClosed);
                AddOwnedForm(history);
                history.Show();
            }
        }

        /// <summary>
        /// Close button
        /// </summary>
        /// <param name="sender">button reference</param>
        /// <param name="e">button event arguments</param>
        private void BtnCloseClick(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which runs CloseForm.
            Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose; message containers and
            // sessions are released in CloseForm instead.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EBPPMainForm));
            this.mainTabCtrl = new System.Windows.Forms.TabControl();
            this.globalTabPage = new System.Windows.Forms.TabPage();
            this.reweTabPage = new System.Windows.Forms.TabPage();
            this.btnOpenEPool = new System.Windows.Forms.Button();
            this.btnShowPDF = new System.Windows.Forms.Button();
            this.btnScanEBPP = new System.Windows.Forms.Button();
            this.btnPk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOpAut = new System.Windows.Forms.Button();
            this.btnOpMan = new System.Windows.Forms.Button();
            this.btnHistory = new System.Windows.Forms.Button();
            this.btnPanel = new System.Windows.Forms.Panel();
            this.dataPanel = new System.Windows.Forms.Panel();
            this.globalTab = new Belvara.Addin.EBPP.GlobalAnsichtTab();
            this.reweTab = new Belvara.Addin.EBPP.RechnungswesenTab();
            this.mainTabCtrl.SuspendLayout();
            this.globalTabPage.SuspendLayout();
            this.reweTabPage.SuspendLayout();
            this.btnPanel.SuspendLayout();
            this.dataPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainTabCtrl
            // 
            resources.ApplyResources(this.mainTabCtrl, "mainTabCtrl");
            this.mainTabCtrl.Controls.Add(this.globalTabPage);
            this.mainTabCtrl.Controls.Add(this.reweTabPage);
            this.mainTabCtrl.Name = "mainTabCtrl";
            this.mainTabCtrl.SelectedIndex = 0;
            // 
            // globalTabPage
            // 
            resources.ApplyResources(this.globalTabPage, "globalTabPage");
            this.globalTabPage.Controls.Add(this.globalTab);
            this.globalTabPage.Name = "globalTabPage";
            this.globalTabPage.UseVisualStyleBackColor = true;
            // 
            // reweTabPage
            // 
            resources.ApplyResources(this.reweTabPage, "reweTabPage");
            this.reweTabPage.Controls.Add(this.reweTab);
            this.reweTabPage.Name = "reweTabPage";
            this.reweTabPage.UseVisualStyleBackColor = true;
            // 
            // btnOpenEPool
            // 
            resources.ApplyResources(this.btnOpenEPool, "btnOpenEPool");
            this.btnOpenEPool.Name = "btnOpenEPool";
            this.btnOpenEPool.UseVisualStyleBackColor = true;
            this.btnOpenEPool.Click += new System.EventHandler(this.OpenEPool);
            // 
            // btnShowPDF
            // 
            resources.ApplyResources(this.btnShowPDF, "btnShowPDF");
            this.btnShowPDF.Name = "btnShowPDF";
            this.btnShowPDF.UseVisualStyleBackColor = true;
            this.btnShowPDF.Click += new System.EventHandler(this.ShowPDF);
            // 
            // btnScanEBPP
            // 
            resources.ApplyResources(this.btnScanEBPP, "btnScanEBPP");
            this.btnScanEBPP.Name = "btnScanEBPP";
            this.btnScanEBPP.UseVisualStyleBackColor = true;
            this.btnScanEBPP.Click += new System.EventHandler(this.ScanEBPP);
            // 
            // btnPk
            // 
            resources.ApplyResources(this.btnPk, "btnPk");
            this.btnPk.Name = "btnPk";
            this.btnPk.UseVisualStyleBackColor = true;
            this.btnPk.Click += new System.EventHandler(this.OpenPk);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // 
            // btnOpAut
            // 
            resources.ApplyResources(this.btnOpAut, "btnOpAut");
            this.btnOpAut.Name = "btnOpAut";
            this.btnOpAut.UseVisualStyleBackColor = true;
            this.btnOpAut.Click += new System.EventHandler(this.CreateOp);
            // 
            // btnOpMan
            // 
            resources.ApplyResources(this.btnOpMan, "btnOpMan");
            this.btnOpMan.Name = "btnOpMan";
            this.btnOpMan.UseVisualStyleBackColor = true;
            this.btnOpMan.Click += new System.EventHandler(this.CreateOp);
            // 
            // btnHistory
            // 
            resources.ApplyResources(this.btnHistory, "btnHistory");
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.OpenHistory);
            // 
            // btnPanel
            // 
            resources.ApplyResources(this.btnPanel, "btnPanel");
            this.btnPanel.Controls.Add(this.btnOpAut);
            this.btnPanel.Controls.Add(this.btnOpenEPool);
            this.btnPanel.Controls.Add(this.btnHistory);
            this.btnPanel.Controls.Add(this.btnShowPDF);
            this.btnPanel.Controls.Add(this.btnOpMan);
            this.btnPanel.Controls.Add(this.btnScanEBPP);
            this.btnPanel.Controls.Add(this.btnPk);
            this.btnPanel.Controls.Add(this.btnClose);
            this.btnPanel.Name = "btnPanel";
            // 
            // dataPanel
            // 
            resources.ApplyResources(this.dataPanel, "dataPanel");
            this.dataPanel.Controls.Add(this.mainTabCtrl);
            this.dataPanel.Name = "dataPanel";
            // 
            // globalTab
            // 
            resources.ApplyResources(this.globalTab, "globalTab");
            this.globalTab.Name = "globalTab";
            // 
            // reweTab
            // 
            resources.ApplyResources(this.reweTab, "reweTab");
            this.reweTab.Name = "reweTab";
            // 
            // EBPPMainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataPanel);
            this.Controls.Add(this.btnPanel);
            this.MaximizeBox = false;
            this.Name = "EBPPMainForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.FormActivated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CloseForm);
            this.Shown += new System.EventHandler(this.FormShown);
            this.mainTabCtrl.ResumeLayout(false);
            this.globalTabPage.ResumeLayout(false);
            this.reweTabPage.ResumeLayout(false);
            this.btnPanel.ResumeLayout(false);
            this.dataPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
