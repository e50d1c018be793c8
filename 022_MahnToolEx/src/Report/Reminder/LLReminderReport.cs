/*
 * Runs a List & Label report processor that prints, previews, designs or emails reminder
 * documents, one processor line per entry of the LLReminderData's Reminders array. The constructor
 * wires the processor's events to private handlers and copies controller settings into the report
 * data. Print, Preview and Send set a print mode, delete reminders whose form file cannot be
 * found, and call Process, which calls the handlers back. The handlers share state through
 * reportData: group keys, running totals, the current text row and NoOfRem. When a mail is sent
 * successfully, UpdateReminderSentDate is raised with the current partner id.
 */
#region Usings

using System;

using Addin.Reporting.ListLabelDotNet;
using Addin.Reporting.ListLabelDotNet.Interface;

using MahnToolEx.Controller;
using MahnToolEx.Model;

using MahnToolEx.Resources;

#endregion Usings

namespace MahnToolEx.Report.Reminder
{
    /// <summary>
    /// Implements IReport for single reminders. It owns its ListLabelReportProcessor and releases
    /// it in Dispose.
    /// </summary>
    public class LLReminderReport : IReport, IDisposable
    {
        #region Delegates

        /// <summary>
        /// Signature of the UpdateReminderSentDate subscribers. The args carry only PkId.
        /// </summary>
        public delegate void LLReminderReportHandler(LLReminderReportEventArgs eventArgs);

        #endregion Delegates

        #region Events

        /// <summary>
        /// Raised only from OnSendMail, and only after MailClient.Send returns true. It is skipped
        /// when nobody is subscribed.
        /// </summary>
        public event LLReminderReportHandler UpdateReminderSentDate;

        #endregion Events


        #region Private Fields

        /// <summary>
        /// Form opened in the designer when Preview is called with Ctrl held and Shift not held.
        /// </summary>
        private const string vorschauDateiname = "MVorlage.lst";

        /// <summary>
        /// Form opened in the designer when Preview is called with both Ctrl and Shift held.
        /// </summary>
        private const string esrDateiname = "EVorlage.lst";

        private ListLabelReportProcessor reportProcessor;
        private LLReminderData reportData;
        private MahnToolEx.Controller.Controller controller;
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// InitializeReportProcessor must run before InitializeReportData, because the latter hands
        /// the new processor to reportData.
        /// </summary>
        public LLReminderReport(LLReminderData reportData, MahnToolEx.Controller.Controller controller)
        {
            this.controller = controller;
            this.reportData = reportData;
            InitializeReportProcessor();
            InitializeReportData();
        }

        #endregion Public Constructors

        #region Private Methods


        /// <summary>
        /// Every handler subscribed here is invoked by Process or EditReport. A new event that is
        /// not wired here is never raised into this class.
        /// </summary>
        private void InitializeReportProcessor()
        {
            reportProcessor = new ListLabelReportProcessor();

            reportProcessor.TopLevelControl = controller.Form;
            reportProcessor.Initialize += OnInitialize;
            reportProcessor.AskForProjectName += OnAskForProjectName;
            reportProcessor.DefineVariables += OnDefineVariables;
            reportProcessor.DefineVariablesForDesignMode += OnDefineVariablesForDesignMode;
            reportProcessor.DefineFields += OnDefineFields;
            reportProcessor.DefineFieldsForDesignMode += OnDefineFieldsForDesignMode;
            reportProcessor.AskForRowCount += OnAskForRowCount;
            reportProcessor.GroupChange += OnGroupChange;
            reportProcessor.GroupChangeCondition += OnGroupChangeCondition;
            reportProcessor.LineChange += OnLineChange;
            reportProcessor.LineChangeDone += OnLineChangeDone;
            reportProcessor.PrintDone += OnPrintDone;
            reportProcessor.SendMail += OnSendMail;
            reportProcessor.AskForCurrentPdfFilePath += OnAskForCurrentPdfFilePath;
        }

        /// <summary>
        /// Controller values are copied once, at construction. Later changes on the controller are
        /// not seen by this report.
        /// </summary>
        private void InitializeReportData()
        {
            reportData.ReportProcessor = reportProcessor;
            reportData.MahnDatum = controller.MahnDate;
            reportData.StichDatum = controller.StichDatum;
            reportData.NextFreeOpNr = controller.DataInterface.NextFreeOpNr;
            reportData.RefNrToken = controller.DataInterface.RefNrToken;
            reportData.SelectedLang = controller.SelectedLang;
            reportData.MandantenWaehrung = controller.DataInterface.MandateInfo.ManCurrency;
        }

        #endregion Private Methods

        #region Public Properties

        public MahnToolEx.Controller.Controller Controller
        {
            get
            {
                return controller;
            }
        }

        #endregion Public Properties

        #region ReportDesigner

        /// <summary>
        /// Edit and RemoveRemindersWithInvalidReport join Path and a file name by plain
        /// concatenation. Path must therefore already end with a directory separator.
        /// </summary>
        public string Path
        {
            set
            {
                reportProcessor.Path = value;
            }
        }

        #endregion ReportDesigner

        #region LL Event Handling Methods

        /// <summary>
        /// Rebuilds the reminder set in SortMode.PkNr before output starts.
        /// </summary>
        private void OnInitialize(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.InitializeData(SortMode.PkNr);
        }

        /// <summary>
        /// The row count is the length of Reminders at the moment the processor asks for it.
        /// </summary>
        private void OnAskForRowCount(ListLabelReportProcessorEventArgs eventArgs)
        {
            eventArgs.RowCount = reportData.Reminders.Length;
        }

        /// <summary>
        /// eventArgs.Line indexes Reminders directly, and that reminder's own language is passed
        /// on.
        /// </summary>
        private void OnDefineVariables(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.DefineVariables(eventArgs.Line, reportData.Reminders[eventArgs.Line].Lang);
        }

        private void OnDefineFields(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.DefineFields(eventArgs.Line);
        }

        private void OnDefineVariablesForDesignMode(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.DefineVariables(0, string.Empty);
        }

        /// <summary>
        /// NoOfRem is the value last set by OnLineChangeDone, one past the last processed line.
        /// </summary>
        private void OnDefineFieldsForDesignMode(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.DefineFields(reportData.NoOfRem);
        }

        /// <summary>
        /// The form is chosen per reminder. It can be null when no level of the reminder's policy
        /// has a form.
        /// </summary>
        private void OnAskForProjectName(ListLabelReportProcessorEventArgs eventArgs)
        {
            eventArgs.ProjectName = GetFormularNameByReminderRow(eventArgs.Line);
        }

        /// <summary>
        /// Past the last row the condition is false. Otherwise it is true when the row has the same
        /// key as the current group: OP id when the policy prints one reminder per OP, otherwise
        /// partner id. Example with partners 7, 7, 9 and no per-OP policy: after the group for row
        /// 0 sets CurrentPK to 7, row 1 gives true and row 2 gives false.
        /// </summary>
        private void OnGroupChangeCondition(ListLabelReportProcessorEventArgs eventArgs)
        {
            if (eventArgs.Line > reportData.Reminders.Length - 1)
            {
                eventArgs.GroupChangeCondition = false;
                return;
            }

            bool mahnungProOP = false;
            // A missing policy row leaves mahnungProOP false, so grouping falls back to the
            // partner id.
            var verfahrenRow = reportData.Data.Verfahren.FindByID(reportData.Reminders[eventArgs.Line].RemPolicyID);
            if (verfahrenRow != null)
            {
                mahnungProOP = verfahrenRow.MahnungProOP;
            }

            if (mahnungProOP)
            {
                eventArgs.GroupChangeCondition = reportData.CurrentOP == reportData.Reminders[eventArgs.Line].ID;
            }
            else
            {
                eventArgs.GroupChangeCondition = reportData.CurrentPK == reportData.Reminders[eventArgs.Line].PKID;
            }
        }

        /// <summary>
        /// Stores the new group's keys and looks up the text for the policy and level in the
        /// reminder's language. If the policy or level is not found, TextRow keeps the previous
        /// group's text. Lang must be non-empty, because its first character is indexed.
        /// </summary>
        private void OnGroupChange(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.CurrentPK = reportData.Reminders[eventArgs.Line].PKID;
            reportData.CurrentOP = reportData.Reminders[eventArgs.Line].ID;
            MahnData.VerfahrenRow verfahrenRow = null;
            MahnData.StufenRow stufenRow = null;

            verfahrenRow = reportData.Data.Verfahren.FindByID(reportData.Reminders[eventArgs.Line].RemPolicyID);
            if (verfahrenRow != null)
            {
                stufenRow = reportData.Data.Stufen.FindByIDStufe(verfahrenRow.ID, reportData.Reminders[eventArgs.Line].Level);
            }
            if (stufenRow != null)
            {
                reportData.TextRow = reportData.Data.Texte.FindByTKSprache(stufenRow.TK, reportData.Reminders[eventArgs.Line].Lang.ToCharArray()[0]);
            }

            // The totals are reset per group so that OnLineChange sums only the rows of this
            // group.
            reportData.PkTotalDueAmount = decimal.Zero;
            reportData.PkTotalFeeAmount = decimal.Zero;
            reportData.PkTotalInterestAmount = decimal.Zero;
        }

        /// <summary>
        /// For per-OP policies the totals are replaced by the row's own amounts. Otherwise they
        /// accumulate across the group. Example: two rows of one partner with due amounts 100 and
        /// 50 leave PkTotalDueAmount at 150.
        /// </summary>
        private void OnLineChange(ListLabelReportProcessorEventArgs eventArgs)
        {
            bool mahnungProOP = false;
            var verfahrenRow = reportData.Data.Verfahren.FindByID(reportData.Reminders[eventArgs.Line].RemPolicyID);
            if (verfahrenRow != null)
            {
                mahnungProOP = verfahrenRow.MahnungProOP;
            }

            if (mahnungProOP)
            {
                reportData.PkTotalDueAmount = reportData.Reminders[eventArgs.Line].DueAmount;
                reportData.PkTotalFeeAmount = reportData.Reminders[eventArgs.Line].Fee;
                reportData.PkTotalInterestAmount = reportData.Reminders[eventArgs.Line].Interest;
            }
            else
            {
                reportData.PkTotalDueAmount += reportData.Reminders[eventArgs.Line].DueAmount;
                reportData.PkTotalFeeAmount += reportData.Reminders[eventArgs.Line].Fee;
                reportData.PkTotalInterestAmount += reportData.Reminders[eventArgs.Line].Interest;
            }

            // GetOPDate returns DateTime.MinValue when it has no date, and the date part of the
            // reminder's DueDate is then used instead.
            reportData.OPDate = Controller.DataInterface.GetOPDate(reportData.Reminders[eventArgs.Line].PKID, reportData.Reminders[eventArgs.Line].ID);
            if (reportData.OPDate == DateTime.MinValue)
            {
                reportData.OPDate = reportData.Reminders[eventArgs.Line].DueDate.Date;
            }
        }

        /// <summary>
        /// Each printed reminder row is deleted once its line is done, and NoOfRem records how far
        /// output got.
        /// </summary>
        private void OnLineChangeDone(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.Reminders[eventArgs.Line].Delete();
            reportData.NoOfRem = eventArgs.Line + 1; // Diese Property wird benoetigt beim Erstellen der Preview-Ansicht, damit nicht die ganze Liste wiedermal ueber Report soll
        }

        /// <summary>
        /// Commits the pending row changes of DatasetToShow's Reminders table once printing has
        /// finished.
        /// </summary>
        private void OnPrintDone(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.DatasetToShow.Reminders.AcceptChanges();
        }

        /// <summary>
        /// Builds the mail for the PDF just generated. The sender is the mandate email, the
        /// receiver comes from DetermineReceiverEmailAddress, and the body is the current email
        /// message followed by the mandate address. The client is the controller's shared
        /// MailClient.
        /// </summary>
        private void OnSendMail(ListLabelReportProcessorEventArgs eventArgs)
        {
            controller.MailClient.Sender = controller.DataInterface.MandateInfo.ManEmail;
            controller.MailClient.AddReceiver(DetermineReceiverEmailAddress());
            controller.MailClient.Subject = reportData.CurrentTitle;
            controller.MailClient.Message = reportData.CurrentEmailMessage + controller.MandateAddress;
            controller.MailClient.AddAttachement(eventArgs.CurrentPdfFilePath);

            // send mail and update reminder

            if (controller.MailClient.Send())
            {
                // Datum im MahnToolEx Fenster aktualisieren (gesendete Mahnungen | Raw Data)
                if (UpdateReminderSentDate != null)
                {
                    // Only the current partner id is reported, so a subscriber updates sent dates
                    // per partner.
                    LLReminderReportEventArgs updateEventArgs = new LLReminderReportEventArgs();
                    updateEventArgs.PkId = reportData.CurrentPK.ToString();
                    UpdateReminderSentDate.Invoke(updateEventArgs);
                }
            }
        }

        /// <summary>
        /// The PDF goes into the user's temp folder. Its name is built from two resource strings
        /// and today's date as dd.MM.yyyy, so every reminder produced on the same day gets the same
        /// path.
        /// </summary>
        private void OnAskForCurrentPdfFilePath(ListLabelReportProcessorEventArgs eventArgs)
        {
            string projectName = string.Format("{0}_{1}_{2}.pdf",
                MahnToolBL.IDS_MAHNUNG,
                MahnToolBL.IDS_FROM,
                DateTime.Today.ToString("dd.MM.yyyy"));

            eventArgs.CurrentPdfFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), projectName);
        }

        #endregion LL Event Handling Methods

        #region Create Report through LL

        /// <summary>
        /// Forms that cannot be found are pruned before Process, so no empty output is produced for
        /// them.
        /// </summary>
        public void Print()
        {
            reportProcessor.PrintDialogDescription = "Ausgabe";
            reportProcessor.PrintMode = Addin.Reporting.ListLabelDotNet.PrintMode.Output;
            RemoveRemindersWithInvalidReport();

            reportProcessor.Process();
        }

        /// <summary>
        /// GetKeyState returns a negative value while a key is down. With Ctrl held, the designer
        /// opens on the ESR form (with Shift) or the preview form (without Shift) instead of
        /// producing a preview.
        /// </summary>
        public void Preview()
        {
            string reportName = string.Empty;

            reportProcessor.PrintMode = Addin.Reporting.ListLabelDotNet.PrintMode.Preview;

            try
            {
                short shORet = Addin.Reporting.ListLabelDotNet.Win32.GetKeyState((int)Addin.Reporting.ListLabelDotNet.Win32.VK.SHIFT);

                if (Addin.Reporting.ListLabelDotNet.Win32.GetKeyState((int)Addin.Reporting.ListLabelDotNet.Win32.VK.CONTROL) < 0)
                {
                    reportName = ((shORet < 0) ? esrDateiname : vorschauDateiname);

                    Edit(reportName);
                }
                else
                {
                    RemoveRemindersWithInvalidReport();
                    reportProcessor.Process();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The name is tried first as given and then prefixed with Path. If neither file exists,
        /// the method returns without changing the print mode.
        /// </summary>
        public void Edit(string reportName)
        {
            string fullFileName;

            if (System.IO.File.Exists(reportName))
            {
                fullFileName = reportName;
            }
            else if (System.IO.File.Exists(reportProcessor.Path + reportName))
            {
                fullFileName = reportProcessor.Path + reportName;
            }
            else
            {
                return;
            }

            reportProcessor.PrintMode = Addin.Reporting.ListLabelDotNet.PrintMode.Design;
            reportProcessor.EditReport(fullFileName);
        }

        /// <summary>
        /// Reminders are pruned twice, first for a missing form and then for partners without the
        /// per-email flag. InitializeData runs after both passes, and the empty check reads
        /// Reminders after it. With no reminders left, a message box is shown and nothing is
        /// processed.
        /// </summary>
        public void Send()
        {
            reportProcessor.PrintMode = Addin.Reporting.ListLabelDotNet.PrintMode.Mail;
            RemoveRemindersWithInvalidReport();
            IgnoreRemindersWithoutMahnungPerEmailFlag();
            reportData.InitializeData(SortMode.PkNr);
            if (reportData.Reminders.Length == 0)
            {
                System.Windows.Forms.MessageBox.Show(MahnToolBL.IDS_MAHNUNG_PER_EMAIL_NO_REMINDERS_FOUND, string.Empty, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else
            {
                reportProcessor.Process();
            }
        }

        public void Export()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The contact email is used unless it equals string.Empty. A null contact address is not
        /// equal to string.Empty, so it would still be chosen over pkEmail.
        /// </summary>
        private string DetermineReceiverEmailAddress()
        {
            string receiver = string.Empty;

            string pkEmail = controller.DataInterface.GetPKEmail(reportData.CurrentPK);
            string pkContactEmail = controller.DataInterface.GetPKContactEmail(reportData.CurrentPK);

            if (pkContactEmail != string.Empty)
            {
                receiver = pkContactEmail;
            }
            else
            {
                receiver = pkEmail;
            }

            return receiver;
        }

        /// <summary>Deletes the remindersRows whose stufe/verfahren has no formular set, no path set or whose
        /// formular file doesn't exist, so that no report and no email is generated at all for these.</summary>
        private void RemoveRemindersWithInvalidReport()
        {
            // Deleting a row does not shift the index i. Each name is checked as given and with
            // the Path prefix, and a row is deleted only when both checks fail.
            string reportName = null;
            for (int i = 0; i < reportData.Reminders.Length; i++)
            {
                if (string.IsNullOrEmpty(reportName = GetFormularNameByReminderRow(i)))
                {
                    reportData.Reminders[i].Delete();
                    continue;
                }
                if (!System.IO.File.Exists(reportName) && !System.IO.File.Exists(reportProcessor.Path + reportName))
                {
                    reportData.Reminders[i].Delete();
                }
            }
        }

        /// <summary>Requires to first determine if per email was set. Controller.</summary>
        private void IgnoreRemindersWithoutMahnungPerEmailFlag()
        {
            // Each reminder's partner is checked through DataInterface.IsMahnungPerEmail. Rows
            // whose partner does not have the flag set are deleted.
            for (int i = 0; i < reportData.Reminders.Length; i++)
                if (!controller.DataInterface.IsMahnungPerEmail(reportData.Reminders[i].PKID))
                    reportData.Reminders[i].Delete();

        }

        /// <summary>
        /// Walks from the reminder's level down to 1 and takes the form path of the first level
        /// that has a form. Example: level 3 has no form and level 2 has one, so level 2's Pfad is
        /// returned. The result is null when RemPolicyID is null, the policy is not found, the
        /// level is 0 or below, or no level has a form.
        /// </summary>
        private string GetFormularNameByReminderRow(int line)
        {
            string reportName = null;
            if (!reportData.Reminders[line].IsRemPolicyIDNull())
            {
                MahnData.VerfahrenRow policyRow = reportData.Data.Verfahren.FindByID(reportData.Reminders[line].RemPolicyID);
                if (policyRow != null)
                {
                    int objStufe = reportData.Reminders[line].Level;
                    MahnData.StufenRow stufeRow = null;
                    for (; objStufe > 0; objStufe--)
                    {
                        stufeRow = reportData.Data.Stufen.FindByIDStufe(policyRow.ID, objStufe);
                        if (stufeRow != null && stufeRow.FormulareRow != null)
                        {
                            reportName = stufeRow.FormulareRow.Pfad;
                            break;
                        }
                    }
                }
            }
            return reportName;
        }

        #endregion Create Report through LL

        #region IDisposable Members

        /// <summary>
        /// Disposes only the processor. The controller and the report data are not owned by this
        /// class.
        /// </summary>
        public void Dispose()
        {
            if (reportProcessor != null)
            {
                reportProcessor.Dispose();
            }
        }

        #endregion IDisposable Members
    }
}
