/*
 * Coordinates the reminder dialog with a data-access backend. Assigning DataInterface loads or
 * clears one shared MahnData dataset from the backend's DSblob, runs a first-time import when the
 * data is not yet converted, and builds a MahnlistenManager over that data. Assigning Form then
 * subscribes the dialog's events to handlers in this class. Those handlers build reminder lists
 * from the dialog's filter controls and merge them under RemlistHeaders rows, book them into
 * RemindersArchive, and print or mail them through report classes that get a filtered copy of the
 * data. SaveDS writes the dataset back to DSblob as gzip-compressed UTF-8 XML.
 */
using Addin.Reporting.ListLabelDotNet.Mail;

using MahnToolEx.Model;
using MahnToolEx.Report;
using MahnToolEx.Report.Reminder;
using MahnToolEx.Report.ReminderList;
using MahnToolEx.Utility;
using MahnToolEx.View;

using Sesam.Components.Service;

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

using CompressionMode = System.IO.Compression.CompressionMode;

namespace MahnToolEx.Controller
{
    /// <summary>
    /// One controller owns one MahnData instance for its whole life. The dialog, the manager and
    /// every handler read and write that same instance, so any table change made here shows up
    /// directly in the dialog's bindings.
    /// </summary>
    public class Controller
    {
        #region member

        /// <summary>
        /// This is created on the first DataInterface assignment. Later assignments only clear it,
        /// so the reference handed to the dialog through form.mahnData stays valid.
        /// </summary>
        private MahnData dataset;

        private Dialog form;

        /// <summary>
        /// Besides serving data, this is the lock object for form_OpBrowse, NewList and UpdateList.
        /// List building that locks it cannot run on two threads at once.
        /// </summary>
        private IDataAccess dataInterface;

        private IMailClient mailClient;

        /// <summary>
        /// form_Ausgabe and form_SendMail set this immediately before calling startReminderReport,
        /// which reads it to choose between Print and Send.
        /// </summary>
        private ReportMode reportMode;

        /// <summary>
        /// form_CloseDialog invokes this when the dialog raises CloseDialog. When it is null,
        /// closing notifies nobody.
        /// </summary>
        public CloseDialogDelegate ParentClose;

        /// <summary>
        /// This is rebuilt on each DataInterface assignment, over the new interface and the shared
        /// dataset. Only the print paths use it, for fee and interest calculation; the other
        /// handlers create their own MahnlistenManager.
        /// </summary>
        private MahnlistenManager mahnlistenManager;

        #endregion member

        public Controller()
        {
        }

        #region public methods

        /// <summary>
        /// The setter pushes the convert status, the dataset and WHG into the dialog and subscribes
        /// every handler with +=. Assigning the same dialog twice would subscribe each handler
        /// twice, so each one would then run twice per event.
        /// </summary>
        public Dialog Form
        {
            get
            {
                return form;
            }
            set
            {
                form = value;

                // This null check covers only the block below. The IsConverted test further down
                // reads dataInterface unconditionally, so DataInterface must be assigned before
                // Form.
                if (dataInterface != null)
                {
                    form.SetConvertStatus(dataInterface.IsConverted);
                    form.mahnData = dataset;

                    form.WHG = dataInterface.ManWhg;
                }

                // These receive method groups, not values. The dialog calls GetPKonten and
                // InitialFormDirectory whenever it needs them, so it always sees the backend's
                // current state.
                form.PKonten = GetPKonten;
                form.VorlagenPfad = InitialFormDirectory;

                form.SaveData += SaveDS;

                form.Convert += Convert;
                form.Preview += Preview;
                form.UpdateList += UpdateList;
                form.NewList += NewList;
                form.RefreshKtoFromRewe += RefreshKtoFromRewe;
                form.CloseDialog += form_CloseDialog;
                form.OpBrowse += form_OpBrowse;
                form.MahnlistAusgabe += form_MahnlistAusgabe;
                form.Ausgabe += form_Ausgabe;
                form.Verbuchen += form_Verbuchen;
                form.FormularBearbeiten += form_FormularBearbeiten;
                form.SendMail += form_SendMail;

                // Convert only ever writes 0 or 1. The value 2 therefore comes from the backend,
                // and in that state the convert button is hidden entirely.
                if (dataInterface.IsConverted == 2)
                {
                    form.HideConvertBtn();
                }
                // Under a read-only license only the button is hidden; form_Verbuchen itself
                // checks just the booking block.
                if (Sesam.Components.LicenseMode.ReadOnly == ServiceRegistry.LicenseService.LicenseMode)
                {
                    form.HideVerbuchenBtn();
                }

                form.Controller = this;
            }
        }

        /// <summary>
        /// The setter resets the dataset, binds a new manager, restores the saved state from
        /// DSblob, imports when needed, ensures the empty-key lookup rows exist, and finally
        /// accepts all changes as the new baseline.
        /// </summary>
        public IDataAccess DataInterface
        {
            get
            {
                return dataInterface;
            }
            set
            {
                dataInterface = value;

                if (dataset == null)
                {
                    dataset = new MahnData();
                }
                else
                {
                    // Clearing instead of replacing keeps the same object that the dialog and
                    // earlier references hold.
                    dataset.Clear();
                }

                mahnlistenManager = new MahnlistenManager(dataInterface, dataset);

                byte[] blob = dataInterface.DSblob;

                if (blob != null)
                {
                    // SaveDS stores its gzip XML in this same DSblob property, so a saved session
                    // is restored here before any import runs.
                    XmlDatabaseUtility.FillDataset(blob, dataset);
                }

                // The import runs only when IsConverted is 0 and the data is writable. DoImport
                // also returns at once for SQL mandates.
                if (dataInterface.IsConverted == 0 && !dataInterface.IsReadonly)
                {
                    DoImport();
                }

                // "" im Referate behandeln. Fehler bei einem ungültigen aber nicht exisitendem Referat vermeiden.
                if (dataset.Konten.Rows.Find("") as MahnData.KontenRow == null)
                {
                    // This runs after DoImport, which clears Konten and Kst. Without it, a Find on
                    // the empty key "" could return no row after an import.
                    dataset.Konten.AddKontenRow("", "");
                }
                if (dataset.Kst.Rows.Find("") as MahnData.KstRow == null)
                {
                    dataset.Kst.AddKstRow("", "");
                }

                // Everything loaded, imported or added above becomes unchanged. Later
                // AcceptChanges calls in the handlers then only settle edits made from here on.
                dataset.AcceptChanges();
            }
        }

        public IMailClient MailClient
        {
            get
            {
                return mailClient;
            }
            set
            {
                mailClient = value;
            }
        }

        #endregion public methods

        /// <summary>
        /// Joins the mandate's name, street and address, each followed by a newline and skipping
        /// empty parts. For example, name "A", street "" and address "B" give "A\r\nB\r\n", and
        /// three empty parts give "".
        /// </summary>
        public string MandateAddress
        {
            get
            {
                string retVal = string.Empty;
                string lineBreak = Environment.NewLine;

                if (!string.IsNullOrEmpty(DataInterface.MandateInfo.ManName))
                {
                    retVal += DataInterface.MandateInfo.ManName;
                    retVal += lineBreak;
                }
                if (!string.IsNullOrEmpty(DataInterface.MandateInfo.ManStreet))
                {
                    retVal += DataInterface.MandateInfo.ManStreet;
                    retVal += lineBreak;
                }
                if (!string.IsNullOrEmpty(DataInterface.MandateInfo.ManAddress))
                {
                    retVal += DataInterface.MandateInfo.ManAddress;
                    retVal += lineBreak;
                }

                return retVal;
            }
        }

        #region internal properties

        internal MahnData Data
        {
            get
            {
                return dataset;
            }
        }

        /// <summary>
        /// .Date drops the picker's time part, so comparisons and bookings use midnight of the
        /// chosen day.
        /// </summary>
        internal DateTime MahnDate
        {
            get
            {
                return form.dateAusgabe.Value.Date;
            }
        }

        internal DateTime StichDatum
        {
            get
            {
                return form.stichDatum.Value.Date;
            }
        }

        internal string SelectedLang
        {
            get
            {
                return form.SelectedLang();
            }
        }

        #endregion internal properties

        #region private properties

        /// <summary>
        /// Returns a print copy of the selected header's reminders. An unbooked header reads
        /// Reminders; a booked header reads RemindersArchive, because booking moved its rows there.
        /// With no header selected the result is null. Rows dropped by ignoreReminder are missing
        /// from the copy.
        /// </summary>
        private MahnData CurrentReminders
        {
            get
            {
                MahnData.RemlistHeadersRow selection = form.CurrentHeader;
                if (selection != null)
                {
                    MahnData.RemindersRow[] currReminders;
                    if (selection.IsBookDateNull())
                    {
                        currReminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString()) as MahnData.RemindersRow[];
                    }
                    else
                    {
                        return CreateDSforPrint(dataset.RemindersArchive.Select("HeaderID = " + selection.ID.ToString()) as MahnData.RemindersArchiveRow[]);
                    }

                    return CreateDSforPrint(currReminders);
                }
                return null;
            }
        }

        #endregion private properties

        /// <summary>
        /// Booking runs in stages. The block check runs on the issue date and then on the date
        /// chosen in the dialog. Next, unbooked reminders that have a ReminderDate are booked. Only
        /// when the selected header then has no reminder without a BookDate is the header closed
        /// and its rows moved to the archive.
        /// </summary>
        private void form_Verbuchen(object sender, EventArgs e)
        {
            frmBookDate bookDlg = new frmBookDate();
            bookDlg.BookDate.Value = form.dateAusgabe.Value;

            // Checks whether booking is blocked for the issue date before the dialog opens. The
            // date chosen in the dialog is checked again after it closes.
            if (dataInterface.IsBookingBlocked(bookDlg.BookDate.Value))
            {
                return;
            }

            if (bookDlg.ShowDialog() != DialogResult.Cancel)
            {
                if (dataInterface.IsBookingBlocked(bookDlg.BookDate.Value))
                {
                    return;
                }

                if (form.listenBindingSource.Current is DataRowView drv)
                {
                    MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;

                    if (selection != null)
                    {
                        // Noch nicht verbucht aber Mahnungen erstellt ?
                        MahnData.RemindersRow[] newReminders = dataset.Reminders.Select(
                            "LEN(CONVERT(ISNULL(BookDate, ''), System.String)) = 0" +
                            " AND LEN(CONVERT(ISNULL(ReminderDate, ''), System.String)) > 0" +
                            " AND HeaderID = " + selection.ID.ToString(), "PKID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];

                        if ((newReminders != null) && (newReminders.Length > 0))
                        {
                            StringBuilder sb;
                            MahnlistenManager manager = new MahnlistenManager(dataInterface, dataset);
                            form.Cursor = Cursors.WaitCursor;
                            // The key date comes from stichDatum and the booking date from the
                            // dialog. The log arrives through the out StringBuilder and is
                            // appended to textProtokoll; tab index 1 shows that log.
                            manager.BookMahnlist(newReminders, form.stichDatum.Value.Date, bookDlg.BookDate.Value.Date, out sb, manager.DueDaysCallBack);
                            form.Cursor = Cursors.Arrow;
                            form.textProtokoll.Text = form.textProtokoll.Text + sb.ToString();
                            form.textProtokoll.Select(0, 0);
                            form.MtTabs.SelectedIndex = 1;
                        }

                        // Alle Mahnungen dieses Durchganges verbuchen
                        MahnData.RemindersRow[] reminders = dataset.Reminders.Select("LEN(CONVERT(ISNULL(BookDate, ''), System.String)) = 0" +
                                                                                     " AND HeaderID = " + selection.ID.ToString()) as MahnData.RemindersRow[];

                        if ((reminders != null) && (reminders.Length == 0))
                        {
                            // The header gets the booking date. Each of its reminders is then
                            // copied into RemindersArchive, with its ItemArray accepted at once,
                            // and marked deleted in Reminders. The loop walks an array, so
                            // deleting does not disturb it.
                            selection.BookDate = bookDlg.BookDate.Value.Date;
                            MahnData.RemindersRow[] allreminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString()) as MahnData.RemindersRow[];
                            for (int idx = 0; idx < allreminders.Length; idx++)
                            {
                                MahnData.RemindersRow row = allreminders[idx];
                                dataset.RemindersArchive.LoadDataRow(row.ItemArray, true);
                                row.Delete();
                            }
                        }

                        // Committing both tables physically removes the rows marked deleted from
                        // Reminders and fixes the booked values as unchanged.
                        dataset.Reminders.AcceptChanges();
                        dataset.RemindersArchive.AcceptChanges();
                        // Calling the checkbox handler directly reapplies the dialog's
                        // booked/unbooked list filter after the move.
                        form.checkVerbuchte_CheckedChanged(null, null);
                    }
                    form.MtTabs.SelectedIndex = 1;
                }
            }
        }

        private void form_Ausgabe(object sender, EventArgs e)
        {
            reportMode = ReportMode.Print;
            startReminderReport();
        }

        /// <summary>
        /// Saving follows the send, so changes made during sending, such as those raised through
        /// UpdateReminderSentDate, are written into DSblob.
        /// </summary>
        private void form_SendMail(object sender, EventArgs e)
        {
            reportMode = ReportMode.Send;
            startReminderReport();
            SaveDS(sender, e);
        }

        /// <summary>
        /// Starts the reminder report.
        /// </summary>
        private void startReminderReport()
        {
            // Only an unbooked header produces output; a booked header or no selection does
            // nothing.
            if (form.listenBindingSource.Current is DataRowView drv)
            {
                MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;
                if (selection != null)
                {
                    if (selection.IsBookDateNull())
                    {
                        dataset.Reminders.AcceptChanges();
                        // Controls.Find searches nested controls too. The [0] index requires a
                        // control named rdSortPkID to exist. When it is checked the sort is PkNr,
                        // otherwise Alpha.
                        MahnToolEx.Report.SortMode sortmode = ((form.Controls.Find("rdSortPkID", true)[0] as RadioButton).Checked) ? SortMode.PkNr : SortMode.Alpha;

                        MahnData.RemindersRow[] reminders;
                        if (sortmode == MahnToolEx.Report.SortMode.PkNr)
                        {
                            // PkNr orders by PKID and then RemPolicyID; Alpha orders by SortID and
                            // then RemPolicyID. The same two orders appear in every print path.
                            reminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString(), "PKID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];
                        }
                        else
                        {
                            reminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString(), "SortID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];
                        }

                        if (reminders != null && reminders.Length > 0)
                        {
                            form.Cursor = Cursors.WaitCursor;
                            StringBuilder protokoll = new StringBuilder();
                            // Fees and interest are computed for the issue date before the rows
                            // are copied for printing. The log is appended to textProtokoll.
                            mahnlistenManager.CalcFeeAndInterest(reminders, form.dateAusgabe.Value.Date, protokoll);
                            form.textProtokoll.Text = form.textProtokoll.Text + protokoll.ToString();
                            form.textProtokoll.Select(0, 0);

                            // CreateDSforPrint can drop rows through ignoreReminder, so the
                            // printed reminders may be fewer than those selected here.
                            MahnData printData = CreateDSforPrint(reminders);

                            // The report gets both the full dataset and the filtered copy. Null in
                            // the level slot means no single level; only Preview passes a
                            // StufenRow there.
                            LLReminderReport report = new LLReminderReport(new LLReminderData(dataset, printData, null, sortmode), this);
                            report.Path = dataInterface.VPath;
                            form.Cursor = Cursors.Arrow;

                            if (reportMode == ReportMode.Print)
                                report.Print();

                            if (reportMode == ReportMode.Send)
                            {
                                // The dialog's handler is subscribed before Send so it receives
                                // the sent-date updates raised while sending. The report is
                                // disposed afterwards.
                                report.UpdateReminderSentDate += form.onUpdateReminderSentDate;
                                report.Send();
                            }

                            report.Dispose();
                        }
                    }
                }
            }
        }

        private void form_MahnlistAusgabe(object sender, EventArgs e)
        {
            // The reminder list prints only when at least one header exists and a header row is
            // selected.
            if (dataset.RemlistHeaders.Count > 0)
            {
                StringBuilder protokoll = new StringBuilder();

                form.textProtokoll.Text = form.textProtokoll.Text + protokoll.ToString();
                form.textProtokoll.Select(0, 0);

                if (form.listenBindingSource.Current is DataRowView drv)
                {
                    MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;

                    if (selection != null)
                    {
                        dataset.Reminders.AcceptChanges();
                        MahnToolEx.Report.SortMode sortmode = ((form.Controls.Find("rdSortPkID", true)[0] as RadioButton).Checked) ? SortMode.PkNr : SortMode.Alpha;

                        // Unbooked headers print from Reminders after a fresh fee and interest
                        // calculation.
                        if (selection.IsBookDateNull())
                        {
                            form.Cursor = Cursors.WaitCursor;
                            MahnData.RemindersRow[] currReminders;
                            if (sortmode == MahnToolEx.Report.SortMode.PkNr)
                            {
                                currReminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString(), "PKID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];
                            }
                            else
                            {
                                currReminders = dataset.Reminders.Select("HeaderID = " + selection.ID.ToString(), "SortID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];
                            }

                            if (currReminders != null && currReminders.Length > 0)
                            {
                                form.Cursor = Cursors.WaitCursor;
                                mahnlistenManager.CalcFeeAndInterest(currReminders, form.dateAusgabe.Value.Date, protokoll);
                                form.textProtokoll.Text = form.textProtokoll.Text + protokoll.ToString();
                                form.textProtokoll.Select(0, 0);
                                MahnData printData = CreateDSforPrint(currReminders);
                                LLReminderListReport report = new LLReminderListReport(new LLReminderListData(dataset, printData, selection, sortmode), this, sortmode);
                                report.Path = dataInterface.VPath;
                                form.Cursor = Cursors.Arrow;
                                report.Print();
                                report.Dispose();
                            }
                        }
                        else
                        {
                            // Booked headers print from RemindersArchive, where booking put their
                            // rows. No fee or interest calculation runs for them.
                            MahnData.RemindersArchiveRow[] reminders;
                            if (sortmode == MahnToolEx.Report.SortMode.PkNr)
                            {
                                reminders = dataset.RemindersArchive.Select("HeaderID = " + selection.ID.ToString(), "PKID ASC, RemPolicyID ASC") as MahnData.RemindersArchiveRow[];
                            }
                            else
                            {
                                reminders = dataset.RemindersArchive.Select("HeaderID = " + selection.ID.ToString(), "SortID ASC, RemPolicyID ASC") as MahnData.RemindersArchiveRow[];
                            }

                            if (reminders != null && reminders.Length > 0)
                            {
                                form.Cursor = Cursors.WaitCursor;
                                MahnData printData = CreateDSforPrint(reminders);
                                LLReminderListReport report = new LLReminderListReport(new LLReminderListData(dataset, printData, selection, sortmode), this, sortmode);
                                report.Path = dataInterface.VPath;
                                form.Cursor = Cursors.Arrow;
                                report.Print();
                                report.Dispose();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The sender carries the level row to preview. The preview needs the level, its Verfahren
        /// and that Verfahren's Stellen row; if any is missing it returns without a report.
        /// printData is null when no header is selected.
        /// </summary>
        private void Preview(object sender, EventArgs e)
        {
            MahnData printData = this.CurrentReminders;

            if (sender is DataRowView)
            {
                MahnData.StufenRow stufe = (sender as DataRowView).Row as MahnData.StufenRow;

                if ((stufe == null) || (stufe.VerfahrenRow == null) || (stufe.VerfahrenRow.StellenRow == null))
                {
                    return;
                }

                LLReminderReport report = new LLReminderReport(new LLReminderData(dataset, printData, stufe, SortMode.PkNr), this);
                report.Path = dataInterface.VPath;
                form.Cursor = Cursors.Arrow;
                report.Preview();
            }
        }

        /// <summary>
        /// The user picks items from a browse dialog. With checkIncludeNotDueOP set, every not-due
        /// item of a chosen PKID is also taken. All unpicked rows are removed, and the rest is
        /// inserted under the target header.
        /// </summary>
        private void form_OpBrowse(object sender, EventArgs e)
        {
            lock (dataInterface)
            {
                form.Cursor = Cursors.WaitCursor;
                RemindersList reminders = GetReminders();
                // When the checkbox is set, GetReminders already merges the not-due items into the
                // browse list. This separate list is used afterwards to pull in every not-due item
                // of each chosen PKID.
                RemindersList notDueReminders = GetNotDueReminders();

                bool includeNotDueOP = form.checkIncludeNotDueOP.Checked;

                if (reminders == null)
                {
                    form.Cursor = Cursors.Arrow;
                    return;
                }
                // Items already in the dataset are dropped before display. Unless checkEnforced is
                // set, items whose Level exceeds their Verfahren's level count are dropped too.
                RemoveDuplicatesAndEnforced(reminders);
                OpView opfrm = new OpView();
                opfrm.remindersList = reminders;
                opfrm.Whg = form.WHG;
                form.Cursor = Cursors.Arrow;
                if (opfrm.ShowDialog() == DialogResult.OK)
                {
                    DataGridViewSelectedRowCollection selection = opfrm.SelectedRows;
                    if (selection.Count > 0)
                    {
                        form.Cursor = Cursors.WaitCursor;
                        form.Refresh();

                        List<string> selectedReminderIDs = new List<string>();
                        foreach (DataGridViewRow row in selection)
                        {
                            RemindersList.RemindersRow chosenRow = (row.DataBoundItem as DataRowView).Row as RemindersList.RemindersRow;
                            selectedReminderIDs.Add(chosenRow.ID);
                        }

                        if (includeNotDueOP)
                        {
                            foreach (DataGridViewRow row in selection)
                            {
                                RemindersList.RemindersRow chosenRow = (row.DataBoundItem as DataRowView).Row as RemindersList.RemindersRow;

                                // For example, picking row A of PKID 100 when the not-due list
                                // holds B and C for PKID 100 adds B and C. The Contains check
                                // keeps them from being added twice when several picked rows share
                                // a PKID.
                                foreach (RemindersList.RemindersRow notDueRow in notDueReminders.Reminders)
                                {
                                    if (chosenRow.PKID == notDueRow.PKID)
                                    {
                                        if (!selectedReminderIDs.Contains(notDueRow.ID))
                                        {
                                            // Rows.Find uses the Reminders primary key, so a
                                            // not-due row already in the list is only marked
                                            // selected, not imported again.
                                            if (reminders.Reminders.Rows.Find(notDueRow.ID) == null)
                                            {
                                                reminders.Reminders.ImportRow(notDueRow);
                                            }
                                            selectedReminderIDs.Add(notDueRow.ID);
                                        }
                                    }
                                }
                            }
                        }

                        // delete all rows from reminders that are the not chosen ones
                        foreach (RemindersList.RemindersRow eachRow in reminders.Reminders)
                        {
                            if (!selectedReminderIDs.Contains(eachRow.ID))
                            {
                                eachRow.Delete();
                            }
                        }

                        reminders.AcceptChanges();

                        InsertReminders(reminders);

                        // The dialog's grid handlers are called directly with nulls to refresh the
                        // reminder grid after the merge.
                        form.mahnlisteGridView_DataBindingComplete(null, null);
                        form.mahnlisteGridView_SelectionChanged(null, null);

                        form.Cursor = Cursors.Arrow;
                    }
                }
            }
        }

        /// <summary>
        /// The sender carries the Verfahren name whose form is edited, with the selected header's
        /// reminders as sample data. A booked header has no rows left in Reminders, so nothing
        /// opens for it.
        /// </summary>
        private void form_FormularBearbeiten(object sender, EventArgs e)
        {
            string verfahren = sender as string;

            if (verfahren == null)
            {
                return;
            }

            if (form.listenBindingSource.Current is DataRowView drv)
            {
                MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;

                if (selection != null)
                {
                    dataset.Reminders.AcceptChanges();

                    MahnData.RemindersRow[] reminders = dataset.Reminders.Select(
                        "HeaderID = " + selection.ID.ToString(), "PKID ASC, RemPolicyID ASC") as MahnData.RemindersRow[];

                    if (reminders != null && reminders.Length > 0)
                    {
                        MahnData printData = CreateDSforPrint(reminders);

                        LLReminderReport report = new LLReminderReport(new LLReminderData(dataset, printData, null, SortMode.PkNr), this);
                        report.Path = dataInterface.VPath;
                        form.Cursor = Cursors.Arrow;
                        report.Edit(verfahren);
                        report.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Shows "YES" or "no" for dataInterface.IsOpen in a message box.
        /// </summary>
        private void IsOpen(object sender, EventArgs e)
        {
            MessageBox.Show(dataInterface.IsOpen ? "YES" : "no");
        }

        private void form_CloseDialog(object sender, EventArgs e)
        {
            if (ParentClose != null)
            {
                ParentClose();
            }
        }

        /// <summary>
        /// Toggles between converted and not converted. Any value above 0, including 2, becomes 0;
        /// 0 becomes 1. The dialog then shows the new status.
        /// </summary>
        private void Convert(object sender, EventArgs e)
        {
            bool converted = (dataInterface.IsConverted > 0);

            dataInterface.IsConverted = (!converted)
                ? 1
                : 0;

            form.SetConvertStatus(dataInterface.IsConverted);
        }

        /// <summary>
        /// Nothing is saved when there is no dataset or the data is read-only. WriteXml with
        /// IgnoreSchema writes data only, so reading it back needs a dataset that already has the
        /// schema.
        /// </summary>
        private void SaveDS(object sender, EventArgs e)
        {
            if (dataset != null && !dataInterface.IsReadonly)
            {
                dataset.AcceptChanges();

                StringBuilder sb = new StringBuilder();
                String xmlString;
                TextWriter tw = new StringWriter(sb);
                dataset.WriteXml(tw, XmlWriteMode.IgnoreSchema);
                xmlString = sb.ToString();

                byte[] b = Encoding.UTF8.GetBytes(xmlString);

                MemoryStream ms = new MemoryStream();
                // leaveOpen is true so the MemoryStream survives Close. Close writes the gzip
                // trailer, which is why ToArray must come after it.
                GZipStream zs = new GZipStream(ms, CompressionMode.Compress, true);
                zs.Write(b, 0, b.Length);
                zs.Flush();
                zs.Close();

                dataInterface.DSblob = ms.ToArray();
            }
        }

        /// <summary>
        /// A null or empty result stops the method before anything changes. Otherwise duplicates
        /// and over-level items are removed and the rest is inserted under the selected or a new
        /// header.
        /// </summary>
        private void NewList(object sender, EventArgs e)
        {
            lock (dataInterface)
            {
                form.Cursor = Cursors.WaitCursor;
                RemindersList reminders = GetReminders();
                form.Cursor = Cursors.Arrow;
                if (reminders == null)
                {
                    return;
                }
                if (reminders.Reminders.Count == 0)
                {
                    return;
                }
                form.Cursor = Cursors.WaitCursor;
                RemoveDuplicatesAndEnforced(reminders);

                InsertReminders(reminders);
                form.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refreshes the local Banken, Konten and Kst rows from the backend. Entries are inserted
        /// when missing and their texts updated when present. An exception on one entry is
        /// swallowed, so the remaining entries are still processed.
        /// </summary>
        private void RefreshKtoFromRewe(object sender, EventArgs e)
        {
            form.Cursor = Cursors.WaitCursor;

            // Banken hinzufügen
            IList<BankEntry> bea = dataInterface.GetBanken();

            if (bea != null)
            {
                foreach (BankEntry be in bea)
                {
                    try
                    {
                        MahnData.BankenRow newBank = dataset.Banken.FindByInternalID(be.ID);
                        if (newBank == null)
                            dataset.Banken.AddBankenRow(be.ID, be.Beschreibung, be.Name, be.Ort, null, null, be.QRIban);
                        else
                        {
                            newBank.Beschreibung = be.Beschreibung;
                            newBank.Name = be.Name;
                            newBank.PLZOrt = be.Ort;
                            newBank.QRIban = be.QRIban;
                        }
                    }
                    catch
                    {
                    }
                }
            }

            IList<Kto> konten, kostenstellen;
            konten = dataInterface.GetKonten(out kostenstellen);

            // Both lists must be non-null. If the Kst list is null, Konten is not refreshed
            // either.
            if (konten != null && kostenstellen != null)
            {
                foreach (Kto kto in konten)
                {
                    try
                    {
                        MahnData.KontenRow newKto = dataset.Konten.FindByKtoNr(kto.KtoNr);
                        if (newKto == null)
                            dataset.Konten.AddKontenRow(kto.KtoNr, kto.KtoBez);
                        else
                            newKto.KtoBez = kto.KtoBez;
                    }
                    catch
                    {
                    }
                }

                foreach (Kto kst in kostenstellen)
                {
                    try
                    {
                        MahnData.KstRow newKst = dataset.Kst.FindByKtoNr(kst.KtoNr);
                        if (newKst == null)
                            dataset.Kst.AddKstRow(kst.KtoNr, kst.KtoBez);
                        else
                            newKst.KtoBez = kst.KtoBez;
                    }
                    catch
                    {
                    }
                }
            }

            dataset.AcceptChanges();

            form.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Passes a copy of PKs, Contacts and Reminders to the manager's Update and merges the
        /// result back by primary key. This runs only when an unbooked header is selected.
        /// </summary>
        private void UpdateList(object sender, EventArgs e)
        {
            DataRowView drv = form.listenBindingSource.Current as DataRowView;

            if (drv != null)
            {
                MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;

                if (selection != null)
                {
                    if (!selection.IsBookDateNull())
                    {
                        // Setting drv to null folds "booked header" into the same early return as
                        // "no selection".
                        drv = null;
                    }
                }
            }

            if (drv == null)
            {
                return;
            }

            lock (dataInterface)
            {
                form.Cursor = Cursors.WaitCursor;
                MahnlistenManager manager = new MahnlistenManager(dataInterface, dataset);

                RemindersList reminders = new RemindersList();

                // Pending edits are accepted first, so the copies start as unchanged rows.
                dataset.PKs.AcceptChanges();
                dataset.Contacts.AcceptChanges();
                dataset.Reminders.AcceptChanges();

                reminders.BeginInit();
                reminders.PKs.Merge(dataset.PKs);
                reminders.Contacts.Merge(dataset.Contacts);
                // The copy holds the reminders of every header, not only those of the selected
                // one.
                reminders.Reminders.Merge(dataset.Reminders);
                reminders.EndInit();

                // When Update returns false, the shared dataset is left as it was.
                if (manager.Update(reminders))
                {
                    dataset.Contacts.Merge(reminders.Contacts);
                    dataset.PKs.Merge(reminders.PKs);
                    dataset.Reminders.Merge(reminders.Reminders);
                }

                form.Cursor = Cursors.Arrow;
            }
        }

        public IDictionary<int, string> Mahnverfahren
        {
            get
            {
                return XmlDatabaseUtility.GetMahnverfahren(dataset);
            }
        }

        /// <summary>
        /// Returns the ID of the first Verfahren marked Vorgabe. If none is marked, it marks the
        /// first row and returns its ID, which changes the dataset. With no Verfahren rows it
        /// returns 0.
        /// </summary>
        public int DefaultVerfahren()
        {
            int vorgabeId = 0;
            foreach (MahnData.VerfahrenRow row in dataset.Verfahren)
            {
                if (row.Vorgabe)
                {
                    vorgabeId = row.ID;
                    break;
                }
            }
            if (vorgabeId == 0 && dataset.Verfahren.Count > 0)
            {
                dataset.Verfahren[0].Vorgabe = true;
                vorgabeId = dataset.Verfahren[0].ID;
            }
            return vorgabeId;
        }

        /// <summary>
        /// Returns true when a Verfahren row with this ID exists; the ID is formatted into a quoted
        /// filter value.
        /// </summary>
        public bool IsVerfahrenExist(int id)
        {
            return (dataset.Verfahren.Select(string.Format("ID='{0}'", id)) as MahnData.VerfahrenRow[]).Length > 0;
        }

        /// <summary>
        /// Asks the backend on every call instead of reading the local Banken table. It returns
        /// string.Empty when the list is null or no bank has that ID.
        /// </summary>
        public string GetQRIban(string BankId)
        {
            IList<BankEntry> bea = dataInterface.GetBanken();

            if (bea != null)
            {
                foreach (BankEntry be in bea)
                {
                    if (be.ID == BankId)
                    {
                        return be.QRIban;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// A name containing a backslash is treated as a path and yields its directory, for example
        /// C:\x\a.lst gives C:\x. A bare name such as a.lst yields the ListLabel subfolder of
        /// VPath.
        /// </summary>
        private string InitialFormDirectory(string sName)
        {
            if (sName.Contains("\\"))
            {
                return Path.GetDirectoryName(sName);
            }
            else
            {
                return Path.Combine(dataInterface.VPath, @"ListLabel\");
            }
        }

        /// <summary>
        /// Turns the backend's int keys into strings for the dialog. Duplicate keys keep the first
        /// description, and exceptions are swallowed. The result is null when no data interface is
        /// set.
        /// </summary>
        private Dictionary<string, string> GetPKonten()
        {
            if (dataInterface != null)
            {
                Dictionary<string, string> pk2Desc = new Dictionary<string, string>();
                foreach (KeyValuePair<int, string> kp in dataInterface.GetAllPK())
                {
                    try
                    {
                        if (!pk2Desc.ContainsKey(kp.Key.ToString()))
                        {
                            pk2Desc.Add(kp.Key.ToString(), kp.Value);
                        }
                    }
                    catch
                    {
                    }
                }
                return pk2Desc;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// First-time import from a non-SQL backend. It rebuilds texts, banks, Buchkreise, Konten
        /// and Kst, creates one Verfahren with four levels per distinct Zab entry, and reports the
        /// name-to-ID map back through Convert. Finally it replaces all reminder data with the
        /// backend's old reminders under one new header.
        /// </summary>
        private void DoImport()
        {
            if (dataInterface.IsSQLMandate)
            {
                return;
            }

            dataset.Texte.Clear();
            foreach (TextEntry txte in dataInterface.GetTexts())
            {
                // Each text entry's level maps to a key one higher, so level 0 becomes TXT1. One
                // row is then added per language D, E, F and I.
                MahnData.TextNameRow name = dataset.TextName.FindByTK("TXT" + (txte.level + 1).ToString());
                if (name == null)
                {
                    name = dataset.TextName.AddTextNameRow("TXT" + (txte.level + 1).ToString());
                }

                dataset.Texte.AddTexteRow(name, 'D', txte.titD, txte.headD, txte.bottD, null);
                dataset.Texte.AddTexteRow(name, 'E', txte.titE, txte.headE, txte.bottE, null);
                dataset.Texte.AddTexteRow(name, 'F', txte.titF, txte.headF, txte.bottF, null);
                dataset.Texte.AddTexteRow(name, 'I', txte.titI, txte.headI, txte.bottI, null);
            }

            // Banken importieren
            dataset.Banken.Clear();
            foreach (BankEntry be in dataInterface.GetBanken())
            {
                try
                {
                    // Unlike RefreshKtoFromRewe, the import passes null for QRIban.
                    dataset.Banken.AddBankenRow(be.ID, be.Beschreibung, be.Name, be.Ort, null, null, null);
                }
                catch
                {
                }
            }

            // Definitionen plattmachen
            dataset.Stufen.Clear();
            dataset.Verfahren.Clear();
            dataset.Buchkreise.Clear();
            dataset.Konten.Clear();
            dataset.Kst.Clear();
            dataset.AcceptChanges();

            // ... und neu importieren
            IList<string> bks = dataInterface.GetBuchKreise();
            if (bks != null)
            {
                // The empty-key Buchkreise row lets the Find("") in the Zab loop succeed. When the
                // backend returns no list, that lookup yields null.
                MahnData.BuchkreiseRow bkNone = dataset.Buchkreise.AddBuchkreiseRow(string.Empty);
                foreach (string bk in bks)
                {
                    try
                    {
                        dataset.Buchkreise.AddBuchkreiseRow(bk);
                    }
                    catch { };
                }
            }

            IList<Kto> kostenstellen;

            // Kst was just cleared, so the Find("") in the Zab loop only finds a row if the
            // backend supplies an empty key.
            IList<Kto> konten = dataInterface.GetKonten(out kostenstellen);

            if (konten != null && kostenstellen != null)
            {
                foreach (Kto kto in konten)
                {
                    try { dataset.Konten.AddKontenRow(kto.KtoNr, kto.KtoBez); }
                    catch { };
                }

                foreach (Kto kst in kostenstellen)
                {
                    try { dataset.Kst.AddKstRow(kst.KtoNr, kst.KtoBez); }
                    catch { };
                }
            }

            // falls dies neu ist, Firmendefinition einfügen
            if (dataset.Stellen.Count == 0)
            {
                ManInfo mandate = dataInterface.MandateInfo;
                dataset.Stellen.AddStellenRow("Firma", mandate.ManName, null, null, null, mandate.ManAddress, null, mandate.ManStreet, null, null, null);
            }

            // Mahndefinitionen
            Dictionary<string, int> k2v = new Dictionary<string, int>();
            List<ZabEntry> zabe = dataInterface.GetZab() as List<ZabEntry>;
            if (zabe != null)
            {
                ZabEntry[] zabea = zabe.ToArray();
                for (int idx = 0; idx < zabea.Length; idx++)
                {
                    ZabEntry entry = zabea[idx];
                    ZabEntry test = null;
                    // An entry that Equals an earlier one reuses the Verfahren found by the
                    // earlier entry's name. For [X, Y, X'] with X' equal to X, X' maps to X's ID.
                    // If no Verfahren has that name, the break leaves test set, so no row is
                    // created and no mapping is added.
                    for (int idx2 = 0; idx2 < idx; idx2++)
                    {
                        if (entry.Equals(zabea[idx2]))
                        {
                            test = zabea[idx2];
                            MahnData.VerfahrenRow[] tstea = dataset.Verfahren.Select(string.Format("Verfahren='{0}'", test.name)) as MahnData.VerfahrenRow[];
                            if (tstea.Length == 0)
                            {
                                break;
                            }
                            k2v.Add(entry.name, tstea[0].ID);
                            break;
                        }
                    }
                    if (test == null)
                    {
                        MahnData.KontenRow ktoILRow = (dataset.Konten.Rows.Find(entry.mahngebKonto) as MahnData.KontenRow);
                        MahnData.KstRow kstRow = (dataset.Kst.Rows.Find("") as MahnData.KstRow);
                        MahnData.BuchkreiseRow bkRow = (dataset.Buchkreise.Rows.Find("") as MahnData.BuchkreiseRow);
                        MahnData.StellenRow stRow = dataset.Stellen.FindByStelle("Firma");
                        MahnData.VerfahrenRow verfahrenRow = dataset.Verfahren.AddVerfahrenRow(entry.name, false, entry.text, stRow, entry.mahnLimit, false, ktoILRow, kstRow, bkRow, "", true, 1, 0d, false, false, null, null, null, "", true, false);
                        MahnData.TextNameRow txtRow = dataset.TextName.FindByTK("TXT1");
                        // A Standard form for language D with MVorlage.lst is created only when
                        // Formulare is empty, so the FindByMFSprache below has a row to find.
                        if (dataset.Formulare.Rows.Count <= 0)
                        {
                            dataset.Formulare.AddFormulareRow("Standard", 'D', "MVorlage.lst");
                        }
                        MahnData.FormulareRow frmRow = dataset.Formulare.FindByMFSprache("Standard", 'D');
                        // Levels 1 to 4 take their day and fee values from the entry and texts
                        // TXT1 to TXT4. FindByTK returns null for a level whose texts were not
                        // imported.
                        dataset.Stufen.AddStufenRow(verfahrenRow, 1, txtRow, frmRow, entry.mahnTag1, false, entry.mahnGeb1);
                        txtRow = dataset.TextName.FindByTK("TXT2");
                        dataset.Stufen.AddStufenRow(verfahrenRow, 2, txtRow, frmRow, entry.mahnTag2, false, entry.mahnGeb2);
                        txtRow = dataset.TextName.FindByTK("TXT3");
                        dataset.Stufen.AddStufenRow(verfahrenRow, 3, txtRow, frmRow, entry.mahnTag3, false, entry.mahnGeb3);
                        txtRow = dataset.TextName.FindByTK("TXT4");
                        dataset.Stufen.AddStufenRow(verfahrenRow, 4, txtRow, frmRow, entry.mahnTag4, false, entry.mahnGeb4);

                        if (verfahrenRow != null)
                        {
                            k2v.Add(entry.name, verfahrenRow.ID);
                        }
                    }
                }

                dataInterface.Convert(k2v);
            }

            // The default is computed after the Verfahren import, so it may mark the first new
            // Verfahren as Vorgabe.
            int defVerfahren = DefaultVerfahren();

            RemindersList newReminders = dataInterface.GetOldRemindersDS();

            dataset.Reminders.Clear();
            dataset.RemindersArchive.Clear();
            dataset.RemlistHeaders.Clear();
            dataset.PKs.Clear();
            dataset.Contacts.Clear();

            dataset.Reminders.AcceptChanges();
            dataset.RemindersArchive.AcceptChanges();
            dataset.RemlistHeaders.AcceptChanges();
            dataset.PKs.AcceptChanges();
            dataset.Contacts.AcceptChanges();

            // Constraint checks are suspended during the merges and run again in EndLoadData.
            dataset.PKs.BeginLoadData();
            dataset.Contacts.BeginLoadData();
            dataset.Reminders.BeginLoadData();

            dataset.PKs.Merge(newReminders.PKs);
            dataset.Contacts.Merge(newReminders.Contacts);
            dataset.Reminders.Merge(newReminders.Reminders);

            dataset.PKs.EndLoadData();
            dataset.Contacts.EndLoadData();
            dataset.Reminders.EndLoadData();

            // All imported reminders go under one new unbooked header; its ID is read after the
            // row is added. The policy falls back step by step. For example, RemPolicyID 7 with no
            // Verfahren 7 becomes -1; if the PK's policy is 0 as well, the default Verfahren ID is
            // used.
            if (dataset.Reminders.Count > 0)
            {
                MahnData.RemlistHeadersRow rlHeader = dataset.RemlistHeaders.NewRemlistHeadersRow();
                rlHeader.Description = string.Format(Resources.MahnToolBL.sMsg_009, DateTime.Now);
                rlHeader.SetBookDateNull();
                rlHeader.CreationDate = DateTime.Now;
                dataset.RemlistHeaders.AddRemlistHeadersRow(rlHeader);
                dataset.RemlistHeaders.AcceptChanges();

                int headerId = rlHeader.ID;
                foreach (MahnData.RemindersRow reminder in dataset.Reminders)
                {
                    if (reminder.RemPolicyID > 0 && dataset.Verfahren.FindByID(reminder.RemPolicyID) == null)
                    {
                        reminder.RemPolicyID = -1;
                    }
                    if (reminder.RemPolicyID <= 0)
                    {
                        reminder.RemPolicyID = dataInterface.GetPKRemPolicyID(reminder.PKID);
                    }
                    if (reminder.RemPolicyID <= 0)
                    {
                        reminder.RemPolicyID = defVerfahren;
                    }
                    reminder.HeaderID = headerId;
                }
            }

            dataset.Reminders.AcceptChanges();
            dataset.RemindersArchive.AcceptChanges();
            dataset.RemlistHeaders.AcceptChanges();
            dataset.PKs.AcceptChanges();
            dataset.Contacts.AcceptChanges();
        }

        private bool ValidVerfahren(int vId)
        {
            return (dataset.Verfahren.FindByID(vId) != null);
        }

        /// <summary>
        /// First removes dataset reminders whose HeaderID matches no header. Then it drops from l
        /// any item whose ID already exists in the dataset. Unless checkEnforced is set, it also
        /// drops items whose Level exceeds their Verfahren's level count; with four levels, Level 5
        /// is dropped.
        /// </summary>
        private void RemoveDuplicatesAndEnforced(RemindersList l)
        {
            dataset.Reminders.AcceptChanges();
            for (int row = dataset.Reminders.Rows.Count - 1; row >= 0; row--)
            {
                MahnData.RemindersRow r = dataset.Reminders.Rows[row] as MahnData.RemindersRow;
                if ((dataset.RemlistHeaders.Select("ID = " + r.HeaderID.ToString()) as MahnData.RemlistHeadersRow[]).Length == 0)
                {
                    dataset.Reminders.Rows[row].Delete();
                }
            }
            dataset.Reminders.AcceptChanges();
            // vorhandene Mahnungen aus l löschen
            foreach (RemindersList.RemindersRow row in l.Reminders.Select() as RemindersList.RemindersRow[])
            {
                if (dataset.Reminders.FindByID(row.ID) != null)
                {
                    l.Reminders.Rows.Remove(row);
                }
                else if (!form.checkEnforced.Checked)
                {
                    // erzwungene Mahnungen nicht löschen
                    MahnData.VerfahrenRow verfahrenRow = dataset.Verfahren.FindByID(row.RemPolicyID);
                    // An unknown RemPolicyID gives a null Verfahren and keeps the row.
                    if (verfahrenRow != null && row.Level > verfahrenRow.GetStufenRows().Length)
                    {
                        l.Reminders.Rows.Remove(row);
                    }
                }
            }
            l.AcceptChanges();
        }

        /// <summary>
        /// Gets the OP reminders with selected options.
        /// </summary>
        private RemindersList GetReminders()
        {
            MahnlistenManager manager = new MahnlistenManager(dataInterface, dataset);

            int dMin;
            if (!int.TryParse(form.pKontoVon.Text, out dMin))
            {
                dMin = 0;
            }
            int dMax;
            if (!int.TryParse(form.pKontoBis.Text, out dMax))
            {
                dMax = int.MaxValue;
            }
            DateTime asOf = form.stichDatum.Value.Date;
            bool alleOP = form.checkAlleOP.Checked;
            bool debitoren = form.checkDebi.Checked;
            bool locked = form.checkLocked.Checked;
            bool enforced = form.checkEnforced.Checked;
            bool ignore = form.checkIgnore.Checked;

            // The dialog's checkboxes and key date are passed through unchanged; the manager's
            // callbacks supply due days and minimum fees.
            RemindersList reminders = manager.GetOP(dMin, dMax, asOf, alleOP, debitoren, locked, enforced, ignore, manager.DueDaysCallBack, manager.MinFeeCallback);

            if (form.checkIncludeNotDueOP.Checked)
            {
                RemindersList notDueReminders = GetNotDueReminders();
                reminders.Merge(notDueReminders);
            }

            return reminders;
        }

        /// <summary>
        /// Uses the same filters as GetReminders except checkAlleOP, which it does not pass.
        /// </summary>
        private RemindersList GetNotDueReminders()
        {
            MahnlistenManager manager = new MahnlistenManager(dataInterface, dataset);

            int dMin;
            if (!int.TryParse(form.pKontoVon.Text, out dMin))
            {
                dMin = 0;
            }
            int dMax;
            if (!int.TryParse(form.pKontoBis.Text, out dMax))
            {
                dMax = int.MaxValue;
            }
            DateTime asOf = form.stichDatum.Value.Date;
            bool debitoren = form.checkDebi.Checked;
            bool locked = form.checkLocked.Checked;
            bool enforced = form.checkEnforced.Checked;
            bool ignore = form.checkIgnore.Checked;

            return manager.GetNotDueOP(dMin, dMax, asOf, debitoren, locked, enforced, ignore, manager.DueDaysCallBack, manager.MinFeeCallback);
        }

        /// <summary>
        /// Create dataset for passed reminders
        /// </summary>
        private MahnData CreateDSforPrint(MahnData.RemindersRow[] reminders)
        {
            if (reminders == null)
            {
                return null;
            }

            MahnData crDS = new MahnData();

            List<int> pkIds = new List<int>();
            List<string> contactIds = new List<string>();

            // Import Reminders
            foreach (DataRow row in reminders)
            {
                MahnData.RemindersRow newRow = crDS.Reminders.NewRemindersRow();
                // Values are assigned before the filter runs so ignoreReminder sees them. An
                // ignored row is never added.
                newRow.ItemArray = row.ItemArray;
                if (ignoreReminder(newRow))
                {
                    continue;
                }
                crDS.Reminders.AddRemindersRow(newRow);
                if (!newRow.IsPKIDNull() && !pkIds.Contains(newRow.PKID))
                {
                    pkIds.Add(newRow.PKID);
                }
                if (!newRow.IsContactNoNull() && !contactIds.Contains(newRow.ContactNo))
                {
                    contactIds.Add(newRow.ContactNo);
                }
            }

            // Import PKs
            foreach (int pk in pkIds)
            {
                MahnData.PKsRow pkRow = dataset.PKs.FindByID(pk);
                if (pkRow != null)
                {
                    MahnData.PKsRow newPkRow = crDS.PKs.NewPKsRow();
                    newPkRow.ItemArray = pkRow.ItemArray;
                    crDS.PKs.AddPKsRow(newPkRow);
                }
            }

            // Import Contacts
            foreach (string id in contactIds)
            {
                MahnData.ContactsRow cntRow = dataset.Contacts.FindByID(id);
                if (cntRow != null)
                {
                    MahnData.ContactsRow newCntRow = crDS.Contacts.NewContactsRow();
                    newCntRow.ItemArray = cntRow.ItemArray;
                    if (crDS.Contacts.FindByID(id) == null)
                        crDS.Contacts.AddContactsRow(newCntRow);
                }
            }

            crDS.Reminders.EndLoadData();
            crDS.PKs.EndLoadData();
            crDS.Contacts.EndLoadData();

            crDS.AcceptChanges();

            return crDS;
        }

        /// <summary>
        /// Three checks run in order. A PK balance of 0 or less excludes the reminder when
        /// enableExcludeNegativeGS is checked, which costs one backend call per reminder. In e-mail
        /// mode, a reminder that already has a sent date can be excluded. Finally, unmarked
        /// reminders are excluded when only marked ones should print.
        /// </summary>
        private bool ignoreReminder(MahnData.RemindersRow row)
        {
            bool enableExcludeNegativeGS = (form.Controls.Find("enableExcludeNegativeGS", true)[0] as CheckBox).Checked;
            if (enableExcludeNegativeGS && dataInterface.GetPKSaldo(row.PKID) <= 0)
            {
                return true;
            }
            if (form.SendRemindersByEmail && ignoreRemindersWithoutSentDate(row))
            {
                return true;
            }
            return ignoreNotMarkedReminders(row);
        }

        /// <summary>
        /// True only when the print-only-unsent option is set and Sendungsdatum holds a value.
        /// </summary>
        private bool ignoreRemindersWithoutSentDate(MahnData.RemindersRow reminder)
        {
            bool ignore = false;
            if (form.PrintOnlyRemindersWithoutSentDate && !reminder.IsSendungsdatumNull())
            {
                ignore = true;
            }
            return ignore;
        }

        /// <summary>
        /// True only when the print-only-marked option is set and the dialog reports this reminder
        /// ID as unmarked.
        /// </summary>
        private bool ignoreNotMarkedReminders(MahnData.RemindersRow reminder)
        {
            bool ignore = false;
            if (form.PrintOnlyMarkedReminders && !form.isReminderMarked(reminder.ID))
            {
                ignore = true;
            }
            return ignore;
        }

        /// <summary>
        /// Create dataset for passed reminders
        /// </summary>
        private MahnData CreateDSforPrint(MahnData.RemindersArchiveRow[] reminders)
        {
            if (reminders == null)
            {
                return null;
            }

            MahnData crDS = new MahnData();

            List<int> pkIds = new List<int>();
            List<string> contactIds = new List<string>();

            // Import Reminders
            foreach (DataRow row in reminders)
            {
                MahnData.RemindersRow newRow = crDS.Reminders.NewRemindersRow();
                newRow.ItemArray = row.ItemArray;
                if (ignoreReminder(newRow))
                {
                    continue;
                }
                crDS.Reminders.AddRemindersRow(newRow);
                if (!newRow.IsPKIDNull() && !pkIds.Contains(newRow.PKID))
                {
                    pkIds.Add(newRow.PKID);
                }
                if (!newRow.IsContactNoNull() && !contactIds.Contains(newRow.ContactNo))
                {
                    contactIds.Add(newRow.ContactNo);
                }
            }

            // Import PKs
            foreach (int pk in pkIds)
            {
                MahnData.PKsRow pkRow = dataset.PKs.FindByID(pk);
                if (pkRow != null)
                {
                    MahnData.PKsRow newPkRow = crDS.PKs.NewPKsRow();
                    newPkRow.ItemArray = pkRow.ItemArray;
                    crDS.PKs.AddPKsRow(newPkRow);
                }
            }

            // Import Contacts
            foreach (string id in contactIds)
            {
                MahnData.ContactsRow cntRow = dataset.Contacts.FindByID(id);
                if (cntRow != null)
                {
                    MahnData.ContactsRow newCntRow = crDS.Contacts.NewContactsRow();
                    newCntRow.ItemArray = cntRow.ItemArray;
                    crDS.Contacts.AddContactsRow(newCntRow);
                }
            }

            crDS.Reminders.EndLoadData();
            crDS.PKs.EndLoadData();
            crDS.Contacts.EndLoadData();

            crDS.AcceptChanges();

            return crDS;
        }

        /// <summary>
        /// The target header is a new one when checkNeueListe is set or no unbooked header is
        /// selected; otherwise the selected header is used. Missing or unknown policies are filled
        /// in, the tables are merged, and the dialog moves to the target header.
        /// </summary>
        private void InsertReminders(RemindersList l)
        {
            if (l.Reminders.Count > 0)
            {
                DataRowView drv = form.listenBindingSource.Current as DataRowView;

                if (drv != null)
                {
                    MahnData.RemlistHeadersRow selection = drv.Row as MahnData.RemlistHeadersRow;

                    if (selection != null)
                    {
                        if (!selection.IsBookDateNull())
                        {
                            drv = null;
                        }
                    }
                }

                int headerID = -1;
                if (form.checkNeueListe.Checked || drv == null)
                {
                    MahnData.RemlistHeadersRow rlHeader = dataset.RemlistHeaders.NewRemlistHeadersRow();
                    // The values follow the column order: the ID already assigned by NewRow, the
                    // formatted description, the creation time and a null BookDate, which leaves
                    // the list unbooked.
                    rlHeader.ItemArray = new object[] {
                        rlHeader.ID, string.Format(Resources.MahnToolBL.sMsg_008, DateTime.Now),
                        DateTime.UtcNow,
                        null
                    };
                    dataset.RemlistHeaders.AddRemlistHeadersRow(rlHeader);

                    headerID = rlHeader.ID;
                }
                else
                {
                    headerID = (drv.Row as MahnData.RemlistHeadersRow).ID;
                }

                if (headerID > -1)
                {
                    foreach (RemindersList.RemindersRow row in l.Reminders)
                    {
                        // A null or unknown policy falls back to the PK's policy and then to
                        // DefaultVerfahren when that is 0 or below.
                        if (row.IsRemPolicyIDNull() || !ValidVerfahren(row.RemPolicyID))
                        {
                            row.RemPolicyID = dataInterface.GetPKRemPolicyID(row.PKID);
                            if (row.RemPolicyID <= 0)
                            {
                                row.RemPolicyID = DefaultVerfahren();
                            }
                        }
                        row.HeaderID = headerID;
                    }

                    dataset.PKs.BeginLoadData();
                    dataset.Contacts.BeginLoadData();
                    dataset.Reminders.BeginLoadData();

                    dataset.PKs.Merge(l.PKs);
                    dataset.Contacts.Merge(l.Contacts);
                    dataset.Reminders.Merge(l.Reminders);

                    dataset.PKs.EndLoadData();
                    dataset.Contacts.EndLoadData();
                    dataset.Reminders.EndLoadData();

                    // Find gives the header's index in the binding source, and moving the position
                    // selects it. When it is -1 the selection does not move.
                    int i = form.listenBindingSource.Find("ID", headerID);
                    if (i > -1)
                    {
                        form.listenBindingSource.CurrencyManager.Position = i;
                    }
                }
            }
        }
    }
}
