/*
 * Prints the reminder list on the fixed form LVorlage.lst through a List & Label processor. The
 * constructor wires a smaller set of events and builds an LLReminderData over the same data sets
 * with no header row and the chosen sort mode. It also copies the controller's dates, OP number,
 * reference token and language into it. Both data objects share this report's processor. Print
 * sets Output mode and calls Process, which calls the handlers: header variables on initialize,
 * detail variables per line, and fields from the nested reminder data.
 */
#region Usings

using System;

using Addin.Reporting.ListLabelDotNet;
using Addin.Reporting.ListLabelDotNet.Interface;

using MahnToolEx.Controller;
using MahnToolEx.Report.Reminder;
#endregion Usings

namespace MahnToolEx.Report.ReminderList
{
    public  class LLReminderListReport : IReport, IDisposable
    {
        #region Private Fields

        public const string mahnlistDateiname = "LVorlage.lst";

        private ListLabelReportProcessor reportProcessor;

        private MahnToolEx.Controller.Controller controller;

        private LLReminderListData reportData;

        private SortMode sortMode;

        #endregion Private Fields

        #region Public Constructors

        public LLReminderListReport(IReportData reportData, MahnToolEx.Controller.Controller controller, SortMode sortMode)
        {
            // The cast throws if the data is not an LLReminderListData.
            this.reportData = (LLReminderListData)reportData;
            this.controller = controller;
            this.sortMode = sortMode;
            InitializeReportProcessor();
            InitializeReportData();
        }

        #endregion Public Constructors

        #region Private Methods


        private void InitializeReportProcessor()
        {
            reportProcessor = new ListLabelReportProcessor();

            reportProcessor.TopLevelControl = controller.Form;
            reportProcessor.Initialize += OnInitialize;
            reportProcessor.AskForProjectName += OnAskForProjectName;
            reportProcessor.DefineVariables += OnDefineVariables;
            reportProcessor.DefineFields += OnDefineFields;
            reportProcessor.AskForRowCount += OnAskForRowCount;
            reportProcessor.GroupChangeCondition += OnGroupChangeCondition;
            reportProcessor.PrintDone += OnPrintDone;
        }

        private void InitializeReportData()
        {
            // A null header row is passed, and the list's sort mode is reused so that both objects
            // order rows the same way.
            reportData.ReminderData = new LLReminderData(reportData.Data, reportData.DataSetToShow, null, sortMode);
            reportData.ReminderData.ReportProcessor = reportProcessor;
            // Both objects must get the same processor, because the callbacks write variables
            // through each of them.
            reportData.ReportProcessor = reportProcessor;
            reportData.ReminderData.MahnDatum = controller.MahnDate;
            reportData.ReminderData.StichDatum = controller.StichDatum;
            reportData.ReminderData.NextFreeOpNr = controller.DataInterface.NextFreeOpNr;
            reportData.ReminderData.RefNrToken = controller.DataInterface.RefNrToken;
            reportData.ReminderData.SelectedLang = controller.SelectedLang;
        }



        #endregion Private Methods

        #region ReportDesigner

        public string Path
        {
            set
            {
                reportProcessor.Path = value;
            }
        }

        #endregion ReportDesigner

        #region LL Event Handling Methods

        private void OnInitialize(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.InitializeRemlistHeaders();
        }

        private void OnAskForRowCount(ListLabelReportProcessorEventArgs eventArgs)
        {
            eventArgs.RowCount = reportData.Reminders.Length;
        }

        /// <summary>
        /// The nested reminder data's variables are defined only for the first line, in that
        /// reminder's language. The list's own partner and reminder values are added on every line.
        /// </summary>
        private void OnDefineVariables(ListLabelReportProcessorEventArgs eventArgs)
        {
            if (eventArgs.Line == 0)
            {
                reportData.ReminderData.DefineVariables(eventArgs.Line, reportData.Reminders[eventArgs.Line].Lang);
            }

            reportData.DefineVariables(eventArgs.Line, eventArgs.Language);
        }

        private void OnDefineFields(ListLabelReportProcessorEventArgs eventArgs)
        {
            reportData.ReminderData.DefineFields(eventArgs.Line);
        }

        private void OnAskForProjectName(ListLabelReportProcessorEventArgs eventArgs)
        {
            eventArgs.ProjectName = mahnlistDateiname;
        }

        /// <summary>
        /// Every existing line counts as matching the current group. Lines past the end give false.
        /// </summary>
        private void OnGroupChangeCondition(ListLabelReportProcessorEventArgs eventArgs)
        {
            if (eventArgs.Line > reportData.Reminders.Length - 1)
            {
                eventArgs.GroupChangeCondition = false;
                return;
            }
            eventArgs.GroupChangeCondition = true;  
        }

        /// <summary>
        /// Sets PrintEnd on the processor's event args once printing is done.
        /// </summary>
        private void OnPrintDone(ListLabelReportProcessorEventArgs eventArgs)
        {
            eventArgs.PrintEnd = true;
        }

        #endregion LL Event Handling Methods

        #region Create Report through LL

        public void Print()
        {
            reportProcessor.PrintDialogDescription = "Mahnliste";
            reportProcessor.PrintMode = Addin.Reporting.ListLabelDotNet.PrintMode.Output;
            reportProcessor.Process();
        }

        public void Preview()
        {
            throw new NotImplementedException();
        }

        public void Edit(string reportName)
        {
            throw new NotImplementedException();
        }

        public void Send()
        {
            throw new NotImplementedException();
        }

        public void Export()
        {
            throw new NotImplementedException();
        }

        #endregion Create Report through LL

        #region IDisposable Members

        /// <summary>
        /// Disposes only the processor created in InitializeReportProcessor.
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
