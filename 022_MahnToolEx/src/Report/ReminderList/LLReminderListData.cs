/*
 * Holds the data for the reminder list report: the reminders with a non-zero Amount, the list
 * header row, and the two data sets. The rows are sorted by partner id or by SortID, then by Level
 * and ID. LLReminderListReport sets the processor and an LLReminderData on it. Its callbacks then
 * publish the header variables once and, for each line, the partner variables and the reminder
 * fields.
 */
#region Usings


using Addin.Reporting.ListLabelDotNet;
using Addin.Reporting.ListLabelDotNet.Interface;

using MahnToolEx.Model;
using MahnToolEx.Report.Reminder;

#endregion Usings

namespace MahnToolEx.Report.ReminderList
{
    public class LLReminderListData : IReportData
    {
        #region Private Fields

        private ListLabelReportProcessor reportProcessor;

        private LLReminderData reminderData;

        private MahnData mahnData;

        private MahnData.RemlistHeadersRow remListHeadersRow;

        private MahnData.RemindersRow[] reminders;

        /// <summary>
        /// The initializer is replaced by the constructor argument.
        /// </summary>
        private MahnData mahnDatasetToShow = new MahnData();

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Only rows with a non-zero Amount are kept. Any sort mode other than PkNr sorts by
        /// SortID, then Level, then ID.
        /// </summary>
        public LLReminderListData(MahnData mahnData, MahnData reminders, MahnData.RemlistHeadersRow remlistHeadersRow, SortMode SortMode)
        {
            mahnDatasetToShow = reminders;
            remListHeadersRow = remlistHeadersRow;

            if (SortMode == SortMode.PkNr)
            {
                this.reminders = reminders.Reminders.Select("Amount<>0", "PKID, Level, ID") as MahnData.RemindersRow[];
            }
            else
            {
                this.reminders = reminders.Reminders.Select("Amount<>0", "SortID, Level, ID") as MahnData.RemindersRow[];
            }

            this.mahnData = mahnData;
        }

        #endregion Public Constructors

        #region Public Properties

        public ListLabelReportProcessor ReportProcessor
        {
            set
            {
                reportProcessor = value;
            }
        }

        public MahnData Data
        {
            get
            {
                return mahnData;
            }
        }

        public MahnData DataSetToShow
        {
            get
            {
                return mahnDatasetToShow;
            }
        }

        public LLReminderData ReminderData
        {
            get
            {
                return reminderData;
            }
            set
            {
                reminderData = value;
            }
        }

        #endregion Public Properties

        #region Iterator

        public MahnData.RemindersRow[] Reminders
        {
            get
            {
                return reminders;
            }
        }

        public MahnData.RemlistHeadersRow RemlistHeadersRow
        {
            get
            {
                return remListHeadersRow;
            }
        }

        #endregion Iterator

        #region Print Data

        /// <summary>
        /// Publishes every column of the header row as a variable prefixed with RemlistHeaders.
        /// </summary>
        public void InitializeRemlistHeaders()
        {
            reportProcessor.AddVariablesFromDataRow(remListHeadersRow, "RemlistHeaders");
        }

        /// <summary>
        /// Partner variables are added only when the partner is found in the shown data set. The
        /// reminder row itself is always added as fields prefixed with Reminders.
        /// </summary>
        public void DefineVariables(int line, string lang)
        {
            MahnData.PKsRow pkRow = null;
            pkRow = mahnDatasetToShow.PKs.FindByID(reminders[line].PKID);

            if (pkRow != null)
            {
                reportProcessor.AddVariablesFromDataRow(pkRow);
            }

            reportProcessor.AddFieldsFromDataRow(reminders[line], "Reminders");
        }

        #endregion Print Data
    }
}
