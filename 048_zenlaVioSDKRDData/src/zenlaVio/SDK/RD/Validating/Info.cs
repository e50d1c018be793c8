/*
 * Holds the messages and progress that SDK code reports back to the host. Info keeps one message
 * whose values are fixed at construction, and InfoErrorRow adds the details of one failing row.
 * InfoList collects the messages in the order they arrive and keeps its own copy of the last
 * progress reported.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.SDK.RD.Validating
{
    /// <summary>
    /// Declaration order sets the values, Critical being 0 and Unknown 6.
    /// </summary>
    public enum InfoTypes
    {
        Critical,
        Error,
        Warning,
        Hint,
        System,
        SystemException,
        Unknown
    }

    public class Info : IInfo
    {
        /// <summary>
        /// The setters are private, so a message cannot change after this constructor has run.
        /// </summary>
        public Info(InfoTypes pInfoType, DateTime pTime, string pMessage, string pClassName, string pMethodName)
        {
            InfoType = pInfoType;
            Time = pTime;
            Message = pMessage;
            ClassName = pClassName;
            MethodName = pMethodName;
        }

        public InfoTypes InfoType { get; private set; }
        public DateTime Time { get; private set; }
        public string Message { get; private set; }
        public string ClassName { get; private set; }
        public string MethodName { get; private set; }

        /// <summary>
        /// The enum prints its member name, so a Warning with message "x" gives "Warning: x".
        /// </summary>
        public override string ToString()
        {
            return InfoType + ": " + Message;
        }
    }

    /// <summary>
    /// A message about one row: the resource and operation, the row's index in its table, its key
    /// columns with their current and original values, and the row itself.
    /// </summary>
    public class InfoErrorRow : Info
    {
        public InfoErrorRow(InfoTypes pInfoType, DateTime pTime, string pMessage, string pClassName, string pMethodName,
                            string pResourceName, Operation pOperation, int pRowNumber, string pKeyColumns,
                            string pKeyValues, string pKeyValuesOriginal, string pFieldName, IDataRow pErrorRow)
            : base(pInfoType, pTime, pMessage, pClassName, pMethodName)
        {
            ResourceName = pResourceName;
            Operation = pOperation;
            RowNumber = pRowNumber;
            KeyColumns = pKeyColumns;
            KeyValues = pKeyValues;
            KeyValuesOriginal = pKeyValuesOriginal;
            FieldName = pFieldName;
            ErrorRow = pErrorRow;
        }

        public string ResourceName { get; private set; }
        public Operation Operation { get; private set; }
        public int RowNumber { get; private set; }
        public string KeyColumns { get; private set; }
        public string KeyValues { get; private set; }
        public string KeyValuesOriginal { get; private set; }
        public string FieldName { get; private set; }
        /// <summary>
        /// This is the only property with a public setter, so the row can be replaced after
        /// construction.
        /// </summary>
        public IDataRow ErrorRow { get; set; }
    }

    /// <summary>
    /// How many rows an operation works through and which one it is at.
    /// </summary>
    public class ProgressState
    {
        public int TotalRows { get; set; }
        /// <summary>
        /// Nothing checks CurrentRow against TotalRows or against zero.
        /// </summary>
        public int CurrentRow { get; set; }
    }

    /// <summary>
    /// The SDK's message list: keeps the messages in order and the last progress reported.
    /// </summary>
    public class InfoList : IInfoList
    {
        /// <summary>
        /// Add keeps arrival order and accepts duplicates and null.
        /// </summary>
        private readonly List<IInfo> mInfos = new List<IInfo>();

        /// <summary>
        /// This stays null until SetProgressRows is first called.
        /// </summary>
        public ProgressState Progress { get; private set; }

        public void Add(IInfo pInfo)
        {
            mInfos.Add(pInfo);
        }

        public void SetProgressRows(ProgressState pProgressState)
        {
            // The values are copied into a new object, so later changes to the caller's
            // ProgressState do not show here.
            Progress = new ProgressState { TotalRows = pProgressState.TotalRows, CurrentRow = pProgressState.CurrentRow };
        }

        /// <summary>
        /// This enumerates the live list, so an Add during a foreach makes the list enumerator
        /// throw InvalidOperationException.
        /// </summary>
        public IEnumerator<IInfo> GetEnumerator()
        {
            return mInfos.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
