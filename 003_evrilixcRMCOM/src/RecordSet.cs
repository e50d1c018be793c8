/*
 * Wraps a late-bound record set object from the native object model and exposes its methods and
 * properties as typed C# members. Each member calls the native member of the same name by name
 * through Type.InvokeMember and converts the reply into a bool, long, string, Record or RecordSet.
 * Every wrapper registers itself with ObjectRefList under the creating thread's managed id when
 * constructed, so it stays reachable until DisposeAll runs on that thread, and disposal is
 * forwarded to a Finalizer built over the same native object. Native calls that return another
 * object come back wrapped in a new Record or RecordSet, or as null when the native call returns
 * null. RecordSetEnum lets foreach walk the records by driving the record set's own cursor with
 * MoveFirst and MoveNext and stopping at RecCount.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Diagnostics;
using System.Collections;

namespace evrilix.cRM.COM
{
    /// <summary>
    /// No cursor, filter or sort order is kept in this class; each member asks the wrapped object,
    /// so moves made through one wrapper or enumerator are seen by every other path to the same
    /// native object.
    /// </summary>
    public class RecordSet : IDisposable, IEnumerable
    {
        /// <summary>
        /// The wrapped native object; every API member calls GetType on it, so only IsNull can be
        /// used when it is null.
        /// </summary>
        private object recordSet = null;
        /// <summary>
        /// If the Finalizer constructor throws, the partly built RecordSet is still finalized later
        /// with this field null, which is the case the null check in Dispose covers.
        /// </summary>
        private Finalizer finalizer = null;

        /// <summary>
        /// The field is set before the Finalizer is built over it, and only then is the wrapper
        /// registered, so the list never holds a wrapper without its native object.
        /// </summary>
        internal RecordSet(object recordSet)
        {
            this.recordSet = recordSet;
            this.finalizer = new Finalizer(this.recordSet);
            // Registers under the current thread's managed id, newest first, which keeps this
            // wrapper reachable until DisposeAll is called on this same thread; DisposeAll on a
            // thread with no entry throws ObjectReferenceListException instead.
            ObjectRefList.Instance.Add(this);
            // Trace.WriteLine is compiled in only when the TRACE symbol is defined, so this
            // message and the one in Dispose disappear from builds without it.
            Trace.WriteLine(">>>>>>>>>>> Creating RecordSet!");
        }

        /// <summary>
        /// Runs only once nothing references the wrapper, which includes the entry ObjectRefList
        /// keeps until DisposeAll removes it; it then forwards to Dispose on the garbage
        /// collector's finalizer thread.
        /// </summary>
        ~RecordSet()
        {
            this.Dispose();
        }

        /// <summary>
        /// Forwards to the Finalizer object; ObjectRefList.DisposeAll calls this for every wrapper
        /// its thread registered, newest first, because Add inserts each new entry at the front of
        /// the list.
        /// </summary>
        public void Dispose()
        {
            Trace.WriteLine(">>>>>>>>>>> Disposing (by Dispose) RecordSet!");
            if (this.finalizer != null)
                this.finalizer.Dispose();
        }

        #region IsNull

        /// <summary>
        /// Checks only the wrapped reference, so it is the one member that can be called on a
        /// wrapper without a native object; callers holding a possibly empty wrapper should test it
        /// before anything else.
        /// </summary>
        public bool IsNull()
        {
            return (this.recordSet == null);
        }

        #endregion

        #region cRM6 API

        /// <summary>
        /// Calls CurrentRecord as a method rather than reading it as a property, and wraps each
        /// non-null result in a new Record, so two reads give two distinct Record objects.
        /// </summary>
        public Record CurrentRecord
        {
            get
            {
                object currentRecord = recordSet.GetType().InvokeMember("CurrentRecord", BindingFlags.InvokeMethod, null, recordSet, null);
                if (currentRecord != null)
                    return new Record(currentRecord);
                else
                    return null;
            }
        }

        /// <summary>
        /// Same shape as CurrentRecord for the buffered variant; a null native result becomes a
        /// null Record rather than an exception.
        /// </summary>
        public Record CurrentRecordBuffered
        {
            get
            {
                object currentRecordBuffered = recordSet.GetType().InvokeMember("CurrentRecordBuffered", BindingFlags.InvokeMethod, null, recordSet, null);
                if (currentRecordBuffered != null)
                    return new Record(currentRecordBuffered);
                else
                    return null;
            }
        }

        /// <summary>
        /// Same shape again for the synchronized variant, invoked as a method and wrapped only when
        /// the native result is non-null.
        /// </summary>
        public Record CurrentRecordSynchronized
        {
            get
            {
                object currentRecordSynchronized = recordSet.GetType().InvokeMember("CurrentRecordSynchronized", BindingFlags.InvokeMethod, null, recordSet, null);
                if (currentRecordSynchronized != null)
                    return new Record(currentRecordSynchronized);
                else
                    return null;
            }
        }

        /// <summary>
        /// Reads the count as a property and converts it through its string form, so any integral
        /// reply comes back as long: a boxed int 42 prints as "42" and parses to 42L. A reply that
        /// does not print as an integer throws FormatException, and a null reply throws
        /// NullReferenceException at ToString.
        /// </summary>
        public long RecCount
        {
            get
            {
                return Int64.Parse(recordSet.GetType().InvokeMember("RecCount", BindingFlags.GetProperty, null, recordSet, null).ToString());
            }
        }

        /// <summary>
        /// The setter boxes the long into a one-element argument array, the form InvokeMember takes
        /// for a property set; the getter converts the reply the same way RecCount does.
        /// </summary>
        public long SortOrder
        {
            get
            {
                return Int64.Parse(recordSet.GetType().InvokeMember("SortOrder", BindingFlags.GetProperty, null, recordSet, null).ToString());
            }
            set
            {
                Object[] objProperty = new Object[1];
                objProperty[0] = value;
                recordSet.GetType().InvokeMember("SortOrder", BindingFlags.SetProperty, null, recordSet, objProperty);
            }
        }

        /// <summary>
        /// Returns the reply's ToString, so a null native reply throws NullReferenceException
        /// rather than giving back null.
        /// </summary>
        public string ViewName
        {
            get
            {
                return recordSet.GetType().InvokeMember("ViewName", BindingFlags.GetProperty, null, recordSet, null).ToString();
            }
        }

        /// <summary>
        /// Boolean replies are parsed from their string form: a boxed true prints as "True" and
        /// parses back to true, while a reply that prints as anything other than true or false,
        /// such as a number, throws FormatException. Every bool-returning member below converts the
        /// same way.
        /// </summary>
        public bool DeleteAllRecords()
        {
            return Boolean.Parse(recordSet.GetType().InvokeMember("DeleteAllRecords", BindingFlags.InvokeMethod, null, recordSet, null).ToString());
        }

        /// <summary>
        /// The three DialogSelectRecord overloads differ only in how many arguments they send, one,
        /// two or three; the shorter ones leave the trailing arguments out rather than sending
        /// defaults, and a null reply yields null.
        /// </summary>
        public Record DialogSelectRecord(string windowTitle)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = windowTitle;
            object rec = recordSet.GetType().InvokeMember("DialogSelectRecord", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            Record record = null;
            if (rec != null)
                record = new Record(rec);
            return record;
        }

        public Record DialogSelectRecord(string windowTitle, bool allowUserDefinedSortOrder)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = windowTitle;
            objArgs[1] = allowUserDefinedSortOrder;
            object rec = recordSet.GetType().InvokeMember("DialogSelectRecord", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            Record record = null;
            if (rec != null)
                record = new Record(rec);
            return record;
        }

        /// <summary>
        /// parentHandle is sent as a boxed IntPtr with its value unchanged, in the third position.
        /// </summary>
        public Record DialogSelectRecord(string windowTitle, bool allowUserDefinedSortOrder, IntPtr parentHandle)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = windowTitle;
            objArgs[1] = allowUserDefinedSortOrder;
            objArgs[2] = parentHandle;
            object rec = recordSet.GetType().InvokeMember("DialogSelectRecord", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            Record record = null;
            if (rec != null)
                record = new Record(rec);
            return record;
        }

        /// <summary>
        /// The returned RecordSet registers itself with ObjectRefList for the calling thread like
        /// any other wrapper, so the same DisposeAll that covers the set it came from also disposes
        /// it.
        /// </summary>
        public RecordSet DialogSelectRecordMultiple(string windowTitle)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = windowTitle;
            object recSet = recordSet.GetType().InvokeMember("DialogSelectRecordMultiple", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            RecordSet _recordSet = null;
            if (recSet != null)
                _recordSet = new RecordSet(recSet);
            return _recordSet;
        }

        public RecordSet DialogSelectRecordMultiple(string windowTitle, bool allowUserDefinedSortOrder)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = windowTitle;
            objArgs[1] = allowUserDefinedSortOrder;
            object recSet = recordSet.GetType().InvokeMember("DialogSelectRecordMultiple", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            RecordSet _recordSet = null;
            if (recSet != null)
                _recordSet = new RecordSet(recSet);
            return _recordSet;
        }

        public RecordSet DialogSelectRecordMultiple(string windowTitle, bool allowUserDefinedSortOrder, IntPtr parentHandle)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = windowTitle;
            objArgs[1] = allowUserDefinedSortOrder;
            objArgs[2] = parentHandle;
            object recSet = recordSet.GetType().InvokeMember("DialogSelectRecordMultiple", BindingFlags.InvokeMethod, null, recordSet, objArgs);
            RecordSet _recordSet = null;
            if (recSet != null)
                _recordSet = new RecordSet(recSet);
            return _recordSet;
        }

        /// <summary>
        /// Sends the report name as the single argument and parses the reply like DeleteAllRecords.
        /// </summary>
        public bool ExecuteInstantReportByName(string Name)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = Name;
            return Boolean.Parse(recordSet.GetType().InvokeMember("ExecuteInstantReportByName", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool Export(string format)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = format;
            return Boolean.Parse(recordSet.GetType().InvokeMember("Export", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// The FindRecordByEmail overloads send two or three arguments; only the longer one passes
        /// useCurrentQuery, and the shorter one omits that argument entirely instead of sending
        /// false.
        /// </summary>
        public bool FindRecordByEmail(string email, bool reduceMail)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = email;
            objArgs[1] = reduceMail;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByEmail", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByEmail(string email, bool reduceMail, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = email;
            objArgs[1] = reduceMail;
            objArgs[2] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByEmail", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Mirrors FindRecordByEmail with a phone number: two arguments here, and the overload
        /// below appends useCurrentQuery as the third.
        /// </summary>
        public bool FindRecordByPhoneNumber(string phoneNo, bool reducePhoneNo)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = phoneNo;
            objArgs[1] = reducePhoneNo;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByPhoneNumber", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByPhoneNumber(string phoneNo, bool reducePhoneNo, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = phoneNo;
            objArgs[1] = reducePhoneNo;
            objArgs[2] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByPhoneNumber", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool Import(string format)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = format;
            return Boolean.Parse(recordSet.GetType().InvokeMember("Import", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// The four Move methods take no arguments and return the native reply parsed as bool;
        /// RecordSetEnum calls MoveFirst and MoveNext but ignores what they return.
        /// </summary>
        public bool MoveFirst()
        {
            return Boolean.Parse(recordSet.GetType().InvokeMember("MoveFirst", BindingFlags.InvokeMethod, null, recordSet, null).ToString());
        }

        public bool MoveLast()
        {
            return Boolean.Parse(recordSet.GetType().InvokeMember("MoveLast", BindingFlags.InvokeMethod, null, recordSet, null).ToString());
        }

        public bool MoveNext()
        {
            return Boolean.Parse(recordSet.GetType().InvokeMember("MoveNext", BindingFlags.InvokeMethod, null, recordSet, null).ToString());
        }

        public bool MovePrevious()
        {
            return Boolean.Parse(recordSet.GetType().InvokeMember("MovePrevious", BindingFlags.InvokeMethod, null, recordSet, null).ToString());
        }

        /// <summary>
        /// Wraps a non-null native reply in a Record and otherwise returns null.
        /// </summary>
        public Record NewRecord()
        {
            Record record = null;
            object rec = recordSet.GetType().InvokeMember("NewRecord", BindingFlags.InvokeMethod, null, recordSet, null);
            if (rec != null)
                record = new Record(rec);
            return record;
        }

        /// <summary>
        /// Both PrintCard overloads always send six arguments; this shorter one fills the sixth,
        /// the modal preview flag, with true, so it behaves like the longer overload called with
        /// UseModalPreviewWindow set to true.
        /// </summary>
        public bool PrintCard(string media, string fileName, bool silent, bool range, string outputFileName)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = true;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintCard", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool PrintCard(string media, string fileName, bool silent, bool range, string outputFileName, bool UseModalPreviewWindow)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = UseModalPreviewWindow;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintCard", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Same six-argument pattern as PrintCard, with true sent as the sixth value when the
        /// caller gives only five.
        /// </summary>
        public bool PrintLabel(string media, string fileName, bool silent, bool range, string outputFileName)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = true;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintLabel", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool PrintLabel(string media, string fileName, bool silent, bool range, string outputFileName, bool UseModalPreviewWindow)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = UseModalPreviewWindow;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintLabel", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Same six-argument pattern again for reports; the five-parameter form sends true in the
        /// last position.
        /// </summary>
        public bool PrintReport(string media, string fileName, bool silent, bool range, string outputFileName)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = true;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintReport", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool PrintReport(string media, string fileName, bool silent, bool range, string outputFileName, bool UseModalPreviewWindow)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = media;
            objArgs[1] = fileName;
            objArgs[2] = silent;
            objArgs[3] = range;
            objArgs[4] = outputFileName;
            objArgs[5] = UseModalPreviewWindow;
            return Boolean.Parse(recordSet.GetType().InvokeMember("PrintReport", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Sends the alias as the only argument and converts the reply to long through its string
        /// form, exactly as RecCount does.
        /// </summary>
        public long RecCountWithoutGeoCoordinates(string aliasName)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = aliasName;
            return Int64.Parse(recordSet.GetType().InvokeMember("RecCountWithoutGeoCoordinates", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool RelationalAppend(string name)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = name;
            return Boolean.Parse(recordSet.GetType().InvokeMember("RelationalAppend", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Unwraps the Relation and sends the native object it holds rather than the wrapper; a
        /// null relation throws NullReferenceException here before the native call is made.
        /// </summary>
        public bool RelationalAppendDirect(Relation relation, string parameter)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = relation.relation;
            objArgs[1] = parameter;
            return Boolean.Parse(recordSet.GetType().InvokeMember("RelationalAppendDirect", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SendBulkMail(string templatePath, string errorTagFilePath)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = templatePath;
            objArgs[1] = errorTagFilePath;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SendBulkMail", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SendMailDialog(string address, string subject, string contents)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = address;
            objArgs[1] = subject;
            objArgs[2] = contents;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SendMailDialog", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SendMailDialog(string address, string subject, string contents, string files)
        {
            Object[] objArgs = new Object[4];
            objArgs[0] = address;
            objArgs[1] = subject;
            objArgs[2] = contents;
            objArgs[3] = files;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SendMailDialog", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// showDialog is sent as a boxed long, not a bool, in the fifth position; the reply is
        /// parsed like the other bool members.
        /// </summary>
        public bool SendMAPIMail(string address, string subject, string contents, string files, long showDialog)
        {
            Object[] objArgs = new Object[5];
            objArgs[0] = address;
            objArgs[1] = subject;
            objArgs[2] = contents;
            objArgs[3] = files;
            objArgs[4] = showDialog;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SendMAPIMail", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Each SetFilter family has an overload without useCurrentQuery that omits the trailing
        /// argument instead of sending false, so whatever the native method does when that argument
        /// is absent applies.
        /// </summary>
        public bool SetFilter(string filterContents)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = filterContents;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilter", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilter(string filterContents, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = filterContents;
            objArgs[1] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilter", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// searchType and caseSensitive are longs passed through unchanged; their meaning is
        /// decided by the native method, not here.
        /// </summary>
        public bool SetFilterByCurrentSortOrder(string filterContents, long searchType, long caseSensitive)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = filterContents;
            objArgs[1] = searchType;
            objArgs[2] = caseSensitive;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByCurrentSortOrder", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByCurrentSortOrder(string filterContents, long searchType, long caseSensitive, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[4];
            objArgs[0] = filterContents;
            objArgs[1] = searchType;
            objArgs[2] = caseSensitive;
            objArgs[3] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByCurrentSortOrder", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByFieldName(string fieldName, string contents, long searchType, long caseSensitive)
        {
            Object[] objArgs = new Object[4];
            objArgs[0] = fieldName;
            objArgs[1] = contents;
            objArgs[2] = searchType;
            objArgs[3] = caseSensitive;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByFieldName", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByFieldName(string fieldName, string contents, long searchType, long caseSensitive, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[5];
            objArgs[0] = fieldName;
            objArgs[1] = contents;
            objArgs[2] = searchType;
            objArgs[3] = caseSensitive;
            objArgs[4] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByFieldName", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Seven arguments in a fixed order, and the overload below appends useCurrentQuery as the
        /// eighth; InvokeMember binds them by position, so reordering the array changes which
        /// native parameter each value reaches.
        /// </summary>
        public bool SetFilterByGeo(long geoFilterType, long filterOperation, long uncodedRecordAction, long multipleResultAction, string aliasName, string address, long distance)
        {
            Object[] objArgs = new Object[7];
            objArgs[0] = geoFilterType;
            objArgs[1] = filterOperation;
            objArgs[2] = uncodedRecordAction;
            objArgs[3] = multipleResultAction;
            objArgs[4] = aliasName;
            objArgs[5] = address;
            objArgs[6] = distance;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByGeo", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByGeo(long geoFilterType, long filterOperation, long uncodedRecordAction, long multipleResultAction, string aliasName, string address, long distance, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[8];
            objArgs[0] = geoFilterType;
            objArgs[1] = filterOperation;
            objArgs[2] = uncodedRecordAction;
            objArgs[3] = multipleResultAction;
            objArgs[4] = aliasName;
            objArgs[5] = address;
            objArgs[6] = distance;
            objArgs[7] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByGeo", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByName(string name)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = name;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByName", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByName(string name, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = name;
            objArgs[1] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByName", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByPrimaryKey(string primaryKeyContent)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = primaryKeyContent;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByPrimaryKey", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByTagFile(string tagFileName)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = tagFileName;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByTagFile", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterByTagFile(string tagFileName, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = tagFileName;
            objArgs[1] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByTagFile", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Adds manFltCombineOption after useCurrentQuery, so a combine option can only be sent
        /// together with an explicit useCurrentQuery.
        /// </summary>
        public bool SetFilterByTagFile(string tagFileName, bool useCurrentQuery, long manFltCombineOption)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = tagFileName;
            objArgs[1] = useCurrentQuery;
            objArgs[2] = manFltCombineOption;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterByTagFile", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// The SQL text is sent exactly as given, with nothing added or escaped in this method.
        /// </summary>
        public bool SetFilterDirectSQL(string sqlQuery)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = sqlQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterDirectSQL", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool SetFilterDirectSQL(string sqlQuery, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = sqlQuery;
            objArgs[1] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("SetFilterDirectSQL", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// Sends the format as the only argument and parses the reply like Import and Export.
        /// </summary>
        public bool Synchronize(string format)
        {
            Object[] objArgs = new Object[1];
            objArgs[0] = format;
            return Boolean.Parse(recordSet.GetType().InvokeMember("Synchronize", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// The FindRecordByDupeCheckCriteria overloads send the record id plus one to eight field
        /// contents, sizing the argument array to the count given: three contents give a
        /// four-element array. Only the ten-argument form adds useCurrentQuery after the eighth
        /// content.
        /// </summary>
        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1)
        {
            Object[] objArgs = new Object[2];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2)
        {
            Object[] objArgs = new Object[3];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3)
        {
            Object[] objArgs = new Object[4];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4)
        {
            Object[] objArgs = new Object[5];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4, string sFieldContents5)
        {
            Object[] objArgs = new Object[6];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            objArgs[5] = sFieldContents5;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4, string sFieldContents5, string sFieldContents6)
        {
            Object[] objArgs = new Object[7];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            objArgs[5] = sFieldContents5;
            objArgs[6] = sFieldContents6;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4, string sFieldContents5, string sFieldContents6, string sFieldContents7)
        {
            Object[] objArgs = new Object[8];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            objArgs[5] = sFieldContents5;
            objArgs[6] = sFieldContents6;
            objArgs[7] = sFieldContents7;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4, string sFieldContents5, string sFieldContents6, string sFieldContents7, string sFieldContents8)
        {
            Object[] objArgs = new Object[9];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            objArgs[5] = sFieldContents5;
            objArgs[6] = sFieldContents6;
            objArgs[7] = sFieldContents7;
            objArgs[8] = sFieldContents8;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        /// <summary>
        /// All eight contents must be supplied to pass useCurrentQuery, because the flag sits at
        /// index 9, after them.
        /// </summary>
        public bool FindRecordByDupeCheckCriteria(string recordID, string sFieldContents1, string sFieldContents2, string sFieldContents3, string sFieldContents4, string sFieldContents5, string sFieldContents6, string sFieldContents7, string sFieldContents8, bool useCurrentQuery)
        {
            Object[] objArgs = new Object[10];
            objArgs[0] = recordID;
            objArgs[1] = sFieldContents1;
            objArgs[2] = sFieldContents2;
            objArgs[3] = sFieldContents3;
            objArgs[4] = sFieldContents4;
            objArgs[5] = sFieldContents5;
            objArgs[6] = sFieldContents6;
            objArgs[7] = sFieldContents7;
            objArgs[8] = sFieldContents8;
            objArgs[9] = useCurrentQuery;
            return Boolean.Parse(recordSet.GetType().InvokeMember("FindRecordByDupeCheckCriteria", BindingFlags.InvokeMethod, null, recordSet, objArgs).ToString());
        }

        #endregion

        #region IEnumerable
        /// <summary>
        /// This explicit interface method is the one foreach uses, because the typed GetEnumerator
        /// below has default private access; each call builds a fresh enumerator over this same
        /// record set.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        RecordSetEnum GetEnumerator()
        {
            // A class's this cannot be passed by ref, so it is copied into a local first; the
            // enumerator stores only the reference, keeping no link to this local afterwards.
            RecordSet recSet = this;
            return new RecordSetEnum(ref recSet);
        }
        #endregion
    }

    /// <summary>
    /// Walks a RecordSet by moving its native cursor rather than copying the records, so
    /// enumerating changes what CurrentRecord returns to other code, and two enumerations over one
    /// set share and disturb the same cursor.
    /// </summary>
    class RecordSetEnum : IEnumerator
    {
        private RecordSet _recordSet;
        /// <summary>
        /// -1 means before the first record; afterwards it counts the records stepped to and is
        /// compared against RecCount to find the end.
        /// </summary>
        private int _position = -1;

        public RecordSetEnum(ref RecordSet recordSet)
        {
            this._recordSet = recordSet;
        }

        /// <summary>
        /// The first call moves to the first record and later calls to the next one, ignoring the
        /// bool each returns; the end is decided only by position against RecCount, read again on
        /// every step. With RecCount 3, calls one to three reach positions 0, 1, 2 and return true,
        /// and the fourth reaches 3 and returns false; with RecCount 0 the first call returns false
        /// after MoveFirst.
        /// </summary>
        public bool MoveNext()
        {
            if (_position == -1)
                _recordSet.MoveFirst();
            else
                _recordSet.MoveNext();
            //Check for end of data
            _position++;
            return (_position < _recordSet.RecCount);
        }

        /// <summary>
        /// Rewinds only the counter; the native cursor stays where it is until the next MoveNext
        /// calls MoveFirst.
        /// </summary>
        public void Reset()
        {
            _position = -1;
        }

        /// <summary>
        /// Non-generic Current delegating to the private property, so foreach elements are typed
        /// object and must be cast to Record.
        /// </summary>
        object IEnumerator.Current
        {
            get
            {
                return Current;
            }
        }

        /// <summary>
        /// Each read builds a new Record through CurrentRecord and may return null when the native
        /// call returns null.
        /// </summary>
        private object Current
        {
            get
            {
                try
                {
                    return _recordSet.CurrentRecord;
                }
                catch (IndexOutOfRangeException)
                {
                    // Turns an IndexOutOfRangeException from the read into
                    // InvalidOperationException, the exception IEnumerator.Current uses for a
                    // position outside the sequence; any other exception passes through unchanged.
                    throw new InvalidOperationException();
                }
            }
        }
    }
}
