/*
 * Keeps one record of the Adresse, Kontakt, Anschrift, PKDebi or PKKredi table in step between two
 * back ends. One is a FaktNT data object that is opened on PDataAccess.WaWiMandant and queried
 * with SQL; the other is a FibuSDK object created from PDataAccess.SOK. The constructor reads
 * PDataAccess to decide which sides are written and whether locking, auto-sync and external
 * addresses apply, then creates both back-end objects, which every later call reuses. Read, First,
 * Next and Prev position both sides, then may insert a record missing on one side, copy external
 * address fields and set a lock. Write, Insert and Delete change the WaWi side inside a
 * transaction that is rolled back when the ReWe side fails, and the public methods report the
 * private result codes while recording most exceptions in ErrorStack. Close frees locks and the
 * FibuSDK object, and the finalizer also frees the FaktNT object.
 */
namespace ElnoLix {
	using System;
	using System.Data;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinGrid.ExcelExport;
    using Infragistics.Win.Printing;

	using FaktNT;
	using Interop.FibuSDK;

	/// <summary>
	/// Registers the class for COM under the ProgId with a fixed GUID; ClassInterfaceType.None
	/// means COM clients reach it only through the IDataObj interface, so members that COM callers
	/// need must be declared there.
	/// </summary>
	[ComVisible(true)]
	[GuidAttribute("45A13BC9-B929-4a25-B50D-EBC7A756D9C6"),ClassInterface(ClassInterfaceType.None),ProgId("ElnoLix.DataObj")]
	public class DataObj :  IDataObj
    {
        /// <summary>
        /// Result codes returned by the public methods: 0 means both sides succeeded, -1 is a
        /// general failure and -2 means the records were positioned but setting or freeing the lock
        /// threw.
        /// </summary>
        private const int _E_SUCCESS = 0;
        private const int _E_FAIL = -1;
        private const int _E_LOCKED = -2;
        /// <summary>
        /// Returned when external addresses are in use and the FibuSDK address could not be read;
        /// Read, First, Next and Prev pass it through to the caller unchanged instead of turning it
        /// into -1.
        /// </summary>
        private const int _E_FILE_FINISHED = -3;
        /// <summary>
        /// Marks the special "Mandant" address, which has no FibuSDK counterpart; the navigation
        /// methods report it to the caller as success but skip the locking step.
        /// </summary>
        private const int _E_FILE_NEW = -4;
        /// <summary>
        /// The positive codes are compared against values returned by the back ends, not returned
        /// to callers: 1 is produced by the sync check in First, Next and Prev, 3 by FaktNT Open,
        /// and 4 and 9 by FibuSDK reads, and any of them can trigger InsertMissingRec.
        /// </summary>
        private const int _E_ADRESSE_NO_REC = 1;
        private const int _E_WAWI_FILE_FINISHED = 3;
        private const int _E_REC_LOCKED = 4;
        private const int _E_LOCK_ERROR = 9;
        /// <summary>
        /// Index passed to Adresse.Info in BrowseInExtern to fetch the chosen address's number.
        /// </summary>
        private const int _AdrInfo_KdNr = 0;

		/// <summary>
		/// Shared context set once by the constructor; SOK, WaWiMandant, CallingApp and
		/// UseExternAdresses from it steer every branch in this class.
		/// </summary>
		public DataAccess PDataAccess;
		/// <summary>
		/// Selects the branch taken in every method; a value outside the five handled cases makes
		/// the navigation and write methods do nothing and report success.
		/// </summary>
		public DBTableTyp PDBTable;
        /// <summary>
        /// True until a WaWi query has been opened or Next has started; Next reads it to start from
        /// the empty ID or PKNr 0 instead of the current record, and Empty sets it from the record
        /// set's result.
        /// </summary>
        public bool IsEmpty = true;
        /// <summary>
        /// Option text checked by substring: "synchro" switches Kontakt and Anschrift queries to
        /// full ordered walks, and in Read an additional "2" changes which Anschrift rows are
        /// selected.
        /// </summary>
        public string FFlag = "";
        /// <summary>
        /// ID of the FibuSDK address last read successfully, or "" after a failed read; Next and
        /// Prev read it again when the WaWi side could not move, so both sides stay on the same
        /// record.
        /// </summary>
        public string ReWeRecID = "";
        /// <summary>
        /// FaktNT object created in the constructor and reused; each Read, First and Next closes
        /// it, replaces its SQL and opens it again, and Write, Insert and Delete run their
        /// transactions on it.
        /// </summary>
        public FaktNT.IDataObj WaWiDataObj;
        /// <summary>
        /// FibuSDK object whose concrete type depends on PDBTable (Adresse, Kontakt, Anschrift or
        /// PkSet); every use casts it to that type, and Next, Prev and Read may replace it with a
        /// fresh address object when external addresses are used.
        /// </summary>
        public object ReWeDataObj;
        /// <summary>
        /// Bit mask of the back ends this object writes to, built by AddWritingApp and tested by
        /// WriteToApp.
        /// </summary>
        int FWritingToApps;

        /// <summary>
        /// Same value as FFlag; it is read by the navigation methods whenever they check for
        /// "synchro".
        /// </summary>
        public string Flags
        {
            set { FFlag = value; }
            get { return FFlag; }

        }

        /// <summary>
        /// Adds the app's value with +, not |, so the mask stays correct only while each app is
        /// added once; the constructor adds each of the two apps at most once.
        /// </summary>
        public void AddWritingApp(Apps writing_app)
        {
            FWritingToApps += (int)writing_app;
        }

        /// <summary>
        /// True when any bit of test_app is set in the mask; for example, with both apps added,
        /// WriteToApp(Apps.WaWi) and WriteToApp(Apps.ReWe) both return true.
        /// </summary>
        public bool WriteToApp(Apps test_app)
        {
            return (FWritingToApps & (int)test_app) != 0;
        }

        /// <summary>
        /// Created only when the constructor turns locking on, null otherwise; every caller in this
        /// class checks LockingActive before touching it, except IsLocked and LockingMessage.
        /// </summary>
        private LockHandlerClass LockHandler;

        /// <summary>
        /// Set once by the constructor, true only for Adresse_sync, PKDebi_sync and PKKredi_sync
        /// when both back ends are written.
        /// </summary>
        private bool Locking_is_Active = false;
        public bool LockingActive
        {
            set { Locking_is_Active = value; }
            get { return Locking_is_Active; }
        }
        /// <summary>
        /// Passes the text through to the lock handler's data; without a handler the setter does
        /// nothing and the getter returns "".
        /// </summary>
        public string LockingMessage
        {
            set 
            {
                if(LockHandler!=null)
                    LockHandler.LockData.Message = value; 
            }
            get
            {
                if (LockHandler != null)
                    return LockHandler.LockData.Message; 
                else
                    return "";
            }
        }
        /// <summary>
        /// Asks the lock handler for the lock state and fills info and lock_rec_id through the ref
        /// parameters; it calls LockHandler without a check, so it may only be used when locking
        /// was turned on in the constructor.
        /// </summary>
        public bool IsLocked(ref string info, ref int lock_rec_id)
        {
            bool LockRes = false;
            LockHandler.LockInfo(ref LockRes, ref info, ref lock_rec_id);
            return LockRes;
        }

        /// <summary>
        /// Collects exceptions caught by this class; GetLastError and ErrorCount read from it, and
        /// it is created in the constructor before the back-end objects so their catch blocks can
        /// use it.
        /// </summary>
        private ErrorStackHandler ErrorStack;

        public string GetLastError()
        {
            return ErrorStack.GetLastError();
        }

        public int ErrorCount()
        {
            return ErrorStack.ErrorCount();
        }

        /// <summary>
        /// Doubles each double quote so a value can sit inside the double-quoted SQL literals built
        /// here, for example ab"c becomes ab""c; null stays null and then adds nothing when
        /// concatenated.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("\"", "\"\"");
        }

        /// <summary>
        /// Returns the number in canonical digits, or the literal NULL when the text is not a long;
        /// for example " 42" becomes 42 and "4x" becomes NULL, which under standard SQL null rules
        /// makes the comparison match no row.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, out number))
                return number.ToString();
            return "NULL";
        }

        /// <summary>
        /// Derives the whole configuration from the DataAccess and table type, in an order that
        /// matters: the write mask first, then locking, auto-sync and external addresses, which all
        /// test it, then ErrorStack, then the back-end objects. Failures while creating the back
        /// ends are recorded and the constructor still finishes, leaving that back-end field unset.
        /// </summary>
        public DataObj(DataAccess _DataAccess, DBTableTyp _DBTableTyp)
        {
            PDataAccess = _DataAccess;
            PDBTable = _DBTableTyp;

            // A present SOK makes this object write to the ReWe side.
            if (PDataAccess.SOK != null)
                AddWritingApp(Apps.ReWe);

            // Any mandant other than "" turns on the WaWi side; a null mandant also differs from
            // "" and so counts as set.
            if (PDataAccess.WaWiMandant != "")
                AddWritingApp(Apps.WaWi);

            // Locking needs both sides; for example, a PKDebi_sync object with only a WaWi mandant
            // gets LockingActive false and no lock handler.
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                case DBTableTyp.PKDebi_sync:
                case DBTableTyp.PKKredi_sync:
                    if ((WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe)))
                        LockingActive = true;
                    else
                        LockingActive = false;
                    break;
                default:
                    LockingActive = false;
                    break;
            }
            // The handler receives this instance, so it must be created after PDBTable and
            // PDataAccess are set.
            if (LockingActive)
                LockHandler = new LockHandlerClass(this);
            else
                LockHandler = null;


            // Auto-sync may insert a record missing on one side while navigating; it applies only
            // to the three address-related tables.
            switch(PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                case DBTableTyp.Kontakt_sync:
                case DBTableTyp.Anschrift_sync:
                    AutoSyncActive = true;
                    break;
                default:
                    AutoSyncActive = false;
                    break;
            }

            // When the DataAccess uses external addresses, the three address-related tables switch
            // auto-sync off again. For the two PK tables UseExternAdresses is set to false, and
            // for the other cases it keeps its declared default of false.
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                case DBTableTyp.Kontakt_sync:
                case DBTableTyp.Anschrift_sync:
                    if(PDataAccess.UseExternAdresses)
                    {
                        UseExternAdresses = true;
                        AutoSyncActive = false;
                    }
                    break;
                default:
                    UseExternAdresses = false;
                    break;
            }

            // Must exist before the try blocks below, because their catch handlers record into it.
            ErrorStack = new ErrorStackHandler(this);

            // Used only in log and error texts; it stays "" for the PK tables.
            string tableName = "";
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    tableName = "Adresse_sync";
                    break;
                case DBTableTyp.Kontakt_sync:
                    tableName = "Kontakt_sync";
                    break;
                case DBTableTyp.Anschrift_sync:
                    tableName = "Anschrift_sync";
                    break;
                default:
                    break;
            }

            // The WaWi object is created and opened once here; later calls close it and reopen it
            // with their own SQL.
            if (WriteToApp(Apps.WaWi))
            {
                try
                {
                    // If any of these three calls throws, WaWiDataObj can stay null or only partly
                    // initialised, and the error is only recorded.
                    WaWiDataObj = Common.GetBaseDataObj("DataObj");
                    WaWiDataObj.Init(PDataAccess.WaWiMandant);
                    WaWiDataObj.Open();
                    LogHandler LogMessage = new LogHandler();
                    LogMessage.WriteLog("DataObj/Constr:" + tableName + ".Apps.WaWi");
                }
                catch (Exception exception)
                {
                    ErrorStack.PutNewError(exception, "DataObj/Constr:" + tableName + ".Apps.WaWi",  CSReWawiError.RE_ERROR);
                }
            }
            // Chooses the FibuSDK object type for the table: an address object, numbered objects
            // from NeuObjekt for Kontakt and Anschrift, and the same NeuPK kind of object for both
            // PK tables, which later code casts to PkSet.
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeDataObj = PDataAccess.SOK.NeuAdresse();
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Constr:Adresse_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Constr:Adresse_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                        }
                    }
                    break;
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeDataObj = PDataAccess.SOK.NeuObjekt(24); //_Kontakt = 24 (ab Ver7.05.25)
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Constr:Kontakt_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                        }
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeDataObj = PDataAccess.SOK.NeuObjekt(25); //_Anschrift = 25 (ab Ver7.05.25)
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Constr:Anschrift_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                        }
                    }
                    break;
                // PKDebi_sync and PKKredi_sync get identical objects here; only the table name in
                // the logs differs.
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeDataObj = PDataAccess.SOK.NeuPK();
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Constr:PKDebi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Constr:PKDebi_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                        }
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeDataObj = PDataAccess.SOK.NeuPK();
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Constr:PKKredi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Constr:PKKredi_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Proposes the next free number without reserving it; HandleNextFreeNumber must be called
        /// with the number actually used so the counter or stack is advanced. Only Adresse_sync and
        /// Kontakt_sync are handled, other tables get "", and for Adresse_sync the offset is
        /// ignored.
        /// </summary>
        public string NextFreeNr(string offset)
        {
            // Stays "" when no pool row is found or the table type is not handled.
            string value = "";
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    {
                        // The two alternatives together are equivalent to WriteToApp(Apps.WaWi)
                        // alone, so any object that writes WaWi takes this path.
                        if ((WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe)) || (WriteToApp(Apps.WaWi) && !WriteToApp(Apps.ReWe)))
                        {
                            FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                            m_DataObj.Init(PDataAccess.WaWiMandant);
                            // The pool row holds the running counter that is proposed when no
                            // stack is in use.
                            m_DataObj.SQL = "SELECT * FROM Cnt WHERE Name = 'LiefA' and  Typ = 'pool';";
                            m_DataObj.Open();
                            if (m_DataObj.RecordCount > 0)
                            {
                                object outValue = "";
                                int notused = 0;
                                m_DataObj.GetField("Wert", ref outValue, ref notused);
                                value = outValue.ToString();
                            }
                            m_DataObj.Close();

                            bool useAdrNrStack = false;
                            // The option decides whether numbers freed earlier are offered before
                            // the pool counter.
                            m_DataObj.SQL = "SELECT LiefANrStack FROM Optionen";
                            m_DataObj.Open();
                            if(m_DataObj.RecordCount>0)
                            {
                                object outValue = "";
                                int notused = 0;
                                m_DataObj.GetField("LiefANrStack", ref outValue, ref notused);
                                // bool.TryParse accepts only text such as "True" or "false", so a
                                // field that comes back as "1" or "-1" leaves the stack switched
                                // off.
                                if (!bool.TryParse(outValue.ToString(), out useAdrNrStack))
                                    useAdrNrStack = false;
                            }
                            m_DataObj.Close();
                            if (useAdrNrStack)
                            {
                                // Each stack row holds one number that is available for reuse.
                                m_DataObj.SQL = "SELECT * FROM Cnt WHERE Name = 'LiefA' and Typ = 'stack';";
                                m_DataObj.Open();
                                if (m_DataObj.RecordCount > 0)
                                {
                                    m_DataObj.GoFirst();
                                    var values = new System.Collections.Generic.List<int>();
                                    // Walks all RecordCount rows from the first one; non-numeric
                                    // values are skipped, so the count of collected numbers can be
                                    // lower than the row count.
                                    for (int i = 0; i <= m_DataObj.RecordCount - 1; i++)
                                    {
                                        object outValue = "";
                                        int notused = 0;
                                        m_DataObj.GetField("Wert", ref outValue, ref notused);

                                        if (int.TryParse(outValue.ToString(), out int temp))
                                        {
                                            values.Add(temp);
                                        }
                                        m_DataObj.GoNext();
                                    }
                                    // The smallest stacked number replaces the pool value; for
                                    // example, stacked values 17, 12 and 30 give "12", and with no
                                    // numeric rows the pool value stays in place.
                                    if (values.Count > 0)
                                        value = values.AsEnumerable().Min().ToString();
                                }
                            }
                        }
                        break;
                    }
                // Contact IDs have the form "<offset>.<suffix>", and the next suffix is built from
                // the highest ID stored for the address given in offset.
                case DBTableTyp.Kontakt_sync:
                    {
                        if ((WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe)) || (WriteToApp(Apps.WaWi) && !WriteToApp(Apps.ReWe)))
                        {
                            FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                            m_DataObj.Init(PDataAccess.WaWiMandant);
                            // Descending order by ID puts the highest ID first, so the first row
                            // usually carries the largest suffix.
                            m_DataObj.SQL = "SELECT ID FROM KONTAKT WHERE ADRESSID = \"" + SqlText(offset) + "\" ORDER BY ID DESC";
                            m_DataObj.Open();
                            if (m_DataObj.RecordCount > 0)
                            {
                                object ContactID = "";
                                int notused = 0;
                                m_DataObj.GetField("ID", ref ContactID, ref notused);
                                // The cast needs the ID field to come back as a string.
                                string StrContactID = (string)ContactID;

                                int indexPoint = StrContactID.IndexOf(".");
                                // The first row has no dot, so the loop looks further down the
                                // list for the first ID that has one.
                                if (indexPoint == -1)
                                {
                                    while (m_DataObj.GoNext() == _E_SUCCESS)
                                    {
                                        m_DataObj.GetField("ID", ref ContactID, ref notused);
                                        StrContactID = (string)ContactID;
                                        indexPoint = StrContactID.IndexOf(".");
                                        // At the first dotted ID the search stops. If it doesn't
                                        // start with offset plus ".", offset takes that ID's
                                        // prefix, so the new number continues that ID's series.
                                        if (indexPoint >= 0)
                                        {
                                            if (StrContactID.IndexOf(offset + ".") == 0)
                                                break;
                                            offset = StrContactID.Substring(0, indexPoint);
                                            break;
                                        }
                                    } 
                                }
                                // Without any dotted ID the suffix restarts at ".000".
                                if (indexPoint >= 0)
                                {
                                    // Keeps only the text after the dot; "4711." leaves an empty
                                    // suffix, which is read as 0.
                                    StrContactID = StrContactID.Substring(indexPoint + 1);
                                    if (string.IsNullOrEmpty(StrContactID))
                                        StrContactID = "0";
                                    // Convert.ToInt32 throws for a non-numeric suffix, and this
                                    // method has no catch.
                                    int KontaktNr = Convert.ToInt32(StrContactID);
                                    StrContactID = Convert.ToString(KontaktNr + 1);
                                    // Suffixes up to 999 are padded to three digits: "4711.007"
                                    // gives 7, then "008" and "4711.008"; "4711.999" gives
                                    // "4711.1000" without padding.
                                    if (KontaktNr < 999)
                                    {
                                        StrContactID = "000" + StrContactID;
                                        StrContactID = StrContactID.Substring(StrContactID.Length - 3);
                                        value = offset + "." + StrContactID;
                                    }
                                    else
                                        value = offset + "." + StrContactID;
                                }
                                else
                                    value = offset + ".000";
                            }
                            else
                                value = offset + ".000";
                            // When no WaWi side is written, the ReWe contact object computes the
                            // number itself.
                            m_DataObj.Close();
                        }
                        else
                        {
                            // A separate Kontakt object is created for the lookup and released
                            // right after, so ReWeDataObj keeps its position.
                            object ReWeDataObjKontakt = this.PDataAccess.SOK.NeuObjekt(24);
                            // The ReWe contact object computes the number for the given offset.
                            value = ((Interop.FibuSDK.Kontakt)ReWeDataObjKontakt).NextFreeNr(offset);
                            // The temporary COM object is released at once instead of waiting for
                            // garbage collection.
                            if (System.Runtime.InteropServices.Marshal.IsComObject(ReWeDataObjKontakt)) System.Runtime.InteropServices.Marshal.ReleaseComObject(ReWeDataObjKontakt);
                            ReWeDataObjKontakt = null;
                        }
                        break;
                    }
                default:
                    break;
            }
            // Returns the proposal only; nothing is reserved until HandleNextFreeNumber runs.
            return value;
        }
        /// <summary>
        /// Consumes a number proposed by NextFreeNr, for Adresse_sync with a WaWi side and an
        /// integer text only. A number found on the enabled stack is removed from it and the pool
        /// is left alone; otherwise the pool counter is incremented by one. For example, with the
        /// stack off and pool 500, using "500" sets the pool to 501. The method returns true in
        /// every case, including when nothing was done.
        /// </summary>
        public bool HandleNextFreeNumber(string usedFreeNumber)
        {
            //numeric check
            if (PDBTable == DBTableTyp.Adresse_sync &&
                ((WriteToApp(Apps.WaWi)  && WriteToApp(Apps.ReWe)) 
                || (WriteToApp(Apps.WaWi) &&  !WriteToApp(Apps.ReWe))) 
                && int.TryParse(usedFreeNumber, out int usedNumber))
            {
                // This object is separate from WaWiDataObj, so the cursor on the current record is
                // not disturbed.
                FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                m_DataObj.Init(PDataAccess.WaWiMandant);
                // Reads the same option as NextFreeNr, so both methods agree on whether the stack
                // is used.
                bool useAdrNrStack = false;
                m_DataObj.SQL = "SELECT LiefANrStack FROM Optionen";
                m_DataObj.Open();
                if (m_DataObj.RecordCount > 0)
                {
                    object outValue = "";
                    int notused = 0;
                    m_DataObj.GetField("LiefANrStack", ref outValue, ref notused);
                    if (!bool.TryParse(outValue.ToString(), out useAdrNrStack))
                        useAdrNrStack = false;
                }
                m_DataObj.Close();

                //Check & clear
                if (useAdrNrStack)
                {
                    // Matches the used number as text against the stack entries.
                    m_DataObj.SQL = $"SELECT * FROM Cnt WHERE Name = 'LiefA' and Typ = 'stack' and Wert = '{usedFreeNumber}';";
                    m_DataObj.Open();
                    // If the number is not on the stack, the flag is cleared so the pool counter
                    // is raised below instead.
                    if (m_DataObj.RecordCount > 0)
                    {
                        m_DataObj.Close();
                        // The DELETE runs through Open, the same way this object runs its SELECT
                        // statements.
                        m_DataObj.SQL = $"DELETE FROM Cnt WHERE Name = 'LiefA' and Typ = 'stack' and Wert = '{usedFreeNumber}';";
                        m_DataObj.Open();
                    }
                    else
                        useAdrNrStack = false;
                }
                //Increase
                if (useAdrNrStack == false)
                {
                    // Stays empty when no pool row exists, and then int.TryParse fails and no
                    // UPDATE is issued.
                    string value = string.Empty;
                    m_DataObj.SQL = "SELECT * FROM Cnt WHERE Name = 'LiefA' and  Typ = 'pool';";
                    m_DataObj.Open();
                    if (m_DataObj.RecordCount > 0)
                    {
                        object outValue = "";
                        int notused = 0;
                        m_DataObj.GetField("Wert", ref outValue, ref notused);
                        value = outValue.ToString();
                    }
                    m_DataObj.Close();

                    if (int.TryParse(value, out int result))
                    {
                        result++; //neue Adrressnummer für DWH
                        // The incremented counter is written back through Open as an UPDATE of the
                        // pool row.
                        m_DataObj.SQL = string.Format("UPDATE Cnt SET Wert = '{0}' WHERE Name = 'LiefA' and Typ = 'pool';", result.ToString());
                        m_DataObj.Open();
                    }
                }
            }
            // Callers cannot tell from the result whether the stack or the pool changed.
            return true;
        }

        //AutoSync

        public bool AutoSyncActive = false;
        /// <summary>
        /// True only for Adresse_sync, Kontakt_sync and Anschrift_sync when PDataAccess uses
        /// external addresses. Then ReWe address data is read into a fresh address object and
        /// copied in by LoadFieldsFromExtAdr, ReWe address writes and deletes are skipped, and no
        /// locks are set.
        /// </summary>
        public bool UseExternAdresses = false;

        /// <summary>
        /// Creates on the side that did not start the operation a copy of the current record, which
        /// auto-sync needs after the sync check found it missing there. It returns the insert
        /// result, or 0 when CallingApp is neither app.
        /// </summary>
        private int InsertMissingRec()
        {
            // Keeps 0 when CallingApp matches neither branch, which callers treat as success.
            int value = 0;

            //wenn von der WaWi die Pflege gestartet wurde
            if (PDataAccess.CallingApp == Apps.WaWi)
            {
                // Writes the record set built from this object back with its own DataAsXML before
                // the ReWe insert. For the three address tables the result is replaced by the
                // steps below, so only for other tables does it reach the caller.
                DataObjRecSet RecSet = this.RecSet();
                value = RecSet.Write(RecSet.DataAsXML);
                switch (PDBTable)
                {
                    case DBTableTyp.Adresse_sync:
                        {
                            object Art = 0;
                            int notUsed = 0;
                            // Reads the address type from the WaWi record to decide whether a ReWe
                            // copy is wanted.
                            value = WaWiDataObj.GetField("AdressArt", ref Art, ref notUsed);
                            if (value == 0)
                            {
                                // The article-address case inserts nothing and keeps the 0 from
                                // GetField, so the caller treats the address as synchronised.
                                if ((int)Art == (int)Artikel._Artikeladresse)           // Artikeladressen kommen in den Artikel
                                {
                                }
                                else                                                    // ansonsten in den Stammdaten
                                {
                                    value = ((Interop.FibuSDK.Adresse)ReWeDataObj).Einfuegen();
                                }
                            }
                            else
                            {
                                // If the address type cannot be read, the address is inserted
                                // anyway.
                                value = ((Interop.FibuSDK.Adresse)ReWeDataObj).Einfuegen();
                            }
                            break;
                        }
                    case DBTableTyp.Kontakt_sync:
                        {
                            value = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Einfuegen();
                            break;
                        }
                    case DBTableTyp.Anschrift_sync:
                        {
							((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftNr = ((Interop.FibuSDK.Anschrift)ReWeDataObj).LetzteAnschriftNr() + 1;
                            // AnschriftNr is first set to one above LetzteAnschriftNr, so the new
                            // ReWe row gets the next number.
                            value = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Einfuegen();
                            break;
                        }
                    default:
                        break;
                }
            }
            //wenn von der ReWe die Pflege gestartet wurde
            if (PDataAccess.CallingApp == Apps.ReWe)
            {
                // The returned value is the WaWi Insert result; the later record-set write result
                // is not checked.
                value = WaWiDataObj.Insert();
                // Posting is switched off while the fields are filled and switched on again at the
                // end, which posts the new record once with all fields set.
                WaWiDataObj.SwitchAutoPostOff();
                DataObjRecSet RecSet = this.RecSet();
                RecSet.Write(RecSet.DataAsXML);
                if (PDBTable == DBTableTyp.Adresse_sync)
                {
                    // New WaWi addresses are marked active, the same way Insert does it.
                    WaWiDataObj.PutField("aktiv", true);
                }
                WaWiDataObj.SwitchAutoPostOn();
            }
            return value;
        }

        /// <summary>
        /// Copies the current FibuSDK record's values into this object's fields through
        /// Field(...).AsText and the typed setters. It returns 0, or RE_ERROR after recording the
        /// exception, and does nothing for the PK tables. Read and First ignore the result, while
        /// Next and Prev treat a failure as a failed move.
        /// </summary>
        public int LoadFieldsFromExtAdr()
        {
            int val;
            string _adress;
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    try
                    {
                        // The ID is read from the field of this object, so the field must already
                        // be filled from the WaWi side.
                        if (Field("ID").AsText != "Mandant") //Mandantenadresse unterscheiden 
                        {
                            Field("Anrede").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Anrede);
                            Field("Briefanrede").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.BriefAnrede);
                            Field("Firma").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Name1);
                            Field("Land").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Land);
                            // The ReWe address delivers postcode and town as one text separated by
                            // the first blank.
                            _adress = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.PLZOrt);
                            // For "12345 Musterstadt" the town becomes "Musterstadt". With no
                            // blank, IndexOf returns -1, so Substring(0) puts the whole text into
                            // the town.
                            Field("Ort").AsText = _adress.Substring(_adress.IndexOf(" ") + 1);
                            int blankPos = _adress.IndexOf(" ");
                            // Without a blank the postcode stays "", for example "Musterstadt"
                            // gives PLZ "" and Ort "Musterstadt".
                            Field("PLZ").AsText = blankPos >= 0 ? _adress.Substring(0, blankPos) : "";
                            Field("SortID").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.MatchKnz);
                            Field("Sprache").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Sprachcode);
                            Field("Strasse").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Strasse);
                            Field("Telefon1").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Tel1);
                            Field("Telefon2").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Tel2);
                            Field("Telefon3").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Tel3);
                            Field("Telefon4").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Tel4);
                            Field("Zusatz1").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Zusatz1);
                            Field("Zusatz2").AsText = ((Interop.FibuSDK.Adresse)ReWeDataObj).Info((int)AdrInfo.Zusatz2);
                        }
                        val = _E_SUCCESS;
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception,"DataObj.LoadFieldsFromExtAdr.Adresse_sync",CSReWawiError.RE_ERROR);
                        val = CSReWawiError.RE_ERROR;
                        // The early return gives the same value as the break path would.
                        return val;
                    }
                    break;
                case DBTableTyp.Kontakt_sync:
                    try
                    {
                        Field("Vorname").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Vorname;
                        Field("Name").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Name;
                        Field("Kuerzel").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Kuerzel;
                        Field("Anrede").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Anrede;
                        Field("Titel").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Titel;
                        Field("Zustaendig").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Zustaendig;
                        Field("Funktion").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Funktion;
                        Field("Abteilung").AsText = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Abteilung;
                        Field("GebDatum").AsDatum = ((Interop.FibuSDK.Kontakt)ReWeDataObj).GebDatum;
                        Field("KontaktTyp").AsGanzzahl = ((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktTyp;
                        Field("IstStandard").AsBoolean = ((Interop.FibuSDK.Kontakt)ReWeDataObj).IstStandard;
                        val = _E_SUCCESS;
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj.LoadFieldsFromExtAdr.Kontakt_sync", CSReWawiError.RE_ERROR);
                        val = CSReWawiError.RE_ERROR;
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    try
                    {
                        Field("Zusatz1").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Zusatz1;
                        Field("Zusatz2").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Zusatz2;
                        Field("Strasse").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Strasse;
                        Field("PLZ").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).PLZ;
                        Field("Ort").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Ort;
                        Field("Land").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Land;
                        Field("Sprache").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Sprache;
                        Field("Briefanrede").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Briefanrede;
                        // The ReWe property is EMail while the field here is Email.
                        Field("Email").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).EMail;
                        Field("URL").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).URL;
                        Field("Telefon1").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Telefon1;
                        Field("Telefon2").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Telefon2;
                        Field("Telefon3").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Telefon3;
                        Field("Telefon4").AsText = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Telefon4;
                        Field("AnschriftTyp").AsGanzzahl = ((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftTyp;
                        val = _E_SUCCESS;
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj.LoadFieldsFromExtAdr.Anschrift_sync", CSReWawiError.RE_ERROR);
                        val = CSReWawiError.RE_ERROR;
                    }
                    break;
                default:
                    // PK tables have no external data to copy and count as success.
                    return _E_SUCCESS;
            }
            return val;
        }

        //public functions

        public int Read(string Key, string Field)
        {
            // Reads one record by the value Key in the logical field named by Field, on each side
            // that is written, then runs auto-sync, external copying and locking like First and
            // Next. Inside this method Field is the string parameter, not the Field() method. The
            // result is 0, -1, -2 or -3, and the Mandant address gives 0 without a lock.
            int ReWeRes = 0;
            int WaWiRes = 0;
            // A null key returns -1 at once without touching either side, so IsEmpty and the
            // positions stay as they were.
            if (Key == null)
                return -1;
            // Maps the logical field name to the WaWi column name, which is inserted into the
            // WHERE clause unquoted.
            DataDefClass m_DataDefClass = new DataDefClass(PDBTable);
            m_DataDefClass.Field(Field);
            string WaWiField = m_DataDefClass.Field(Field).WaWiName;

            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    // Only the first matching address is fetched on the WaWi side, and it sets
                    // IsEmpty to false on success.
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // Key is escaped with SqlText because it is placed inside double
                            // quotes.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse WHERE " + WaWiField + " = \"" + SqlText(Key) + "\"";
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == 0)
                                IsEmpty = false;
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Adresse_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Adresse_sync.Apps.WaWi",  -1);
                            WaWiRes = _E_FAIL;
                        }
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // When WaWi started the operation, the ReWe side is read by the
                            // AdressID of the WaWi record just found, not by the original key, so
                            // both sides show the same address even when Read searched by another
                            // field.
                            if (PDataAccess.CallingApp == Apps.WaWi)
                            {
                                object outValue = "";
                                int notused = 0;

                                // A failed lookup leaves an empty key, and an empty key is then
                                // read on the ReWe side.
                                if ((WaWiDataObj.GetField("AdressID", ref outValue, ref notused) == _E_SUCCESS) && (outValue != null))
                                    Key = outValue.ToString();
                                else
                                    Key = "";
                            }
                            // The "Mandant" key skips the ReWe read and yields -4, which Read
                            // reports as success without a lock.
                            if (Key.ToString() != "Mandant") //Mandantenadresse unterscheiden 
                            {
                                // External addresses use a fresh FibuSDK address object for each
                                // read.
                                if (UseExternAdresses)
                                    ReWeDataObj = PDataAccess.SOK.NeuAdresse();
                                ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(Key);
                                // The ID is kept for Next and Prev, which read it again when the
                                // WaWi side cannot move.
                                if (ReWeRes == 0)
                                    ReWeRecID = ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;
                                else
                                    ReWeRecID = "";
                                // With external addresses a missing ReWe address becomes -3, which
                                // the caller receives unchanged.
                                if (UseExternAdresses && ReWeRes != 0)
                                    ReWeRes = _E_FILE_FINISHED;
                            }
                            else
                                ReWeRes = _E_FILE_NEW;
                             LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Adresse_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Adresse_sync.Apps.ReWe",  -1);
                            ReWeRes = _E_FAIL;
                        }
                    }
                    break;
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // Selects all contacts of the key ordered by ID, so Next can walk them
                            // with GoNext.
                            WaWiDataObj.SQL = "SELECT * FROM Kontakt WHERE " + WaWiField + " = \"" + SqlText(Key) + "\" ORDER BY ID ASC";
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == 0)
                                IsEmpty = false;
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Kontakt_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Kontakt_sync.Apps.WaWi",  -1);
                            WaWiRes = _E_FAIL;
                        }
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // Reading by AdressID switches the Kontakt object to index 1 and picks
                            // the contact number in this order: the first WaWi contact ID when
                            // WaWi returned rows, otherwise Key + ".000", for example "4711.000".
                            if (Field == "AdressID")
                            {
                                ((Interop.FibuSDK.Kontakt)ReWeDataObj).SetIndex(1);
                                ((Interop.FibuSDK.Kontakt)ReWeDataObj).AdressID = Key;
                                string Kontakt_nr1 = "";
                                // IsEmpty is cleared by any successful WaWi open, so only then is
                                // the first contact ID read.
                                if (!IsEmpty)
                                {
                                    object outValue = "";
                                    int notused = 0;
                                    if ((WaWiDataObj.GetField("ID", ref outValue, ref notused) == _E_SUCCESS) && (outValue != null))
                                        Kontakt_nr1 = outValue.ToString();
                                }
                                if (string.IsNullOrEmpty(Kontakt_nr1))
                                {
                                    ((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktNr = Key + ".000";
                                    // One more identical read is tried when the first fails but
                                    // the object still holds the requested AdressID.
                                    ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).LesenRel(0);
                                    if ((ReWeRes != _E_SUCCESS) && (((Interop.FibuSDK.Kontakt)ReWeDataObj).AdressID == Key))
                                    {
                                        ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).LesenRel(0);
                                    }
                                }
                                else
                                {
                                    ((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktNr = Kontakt_nr1;
                                    ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).LesenRel(0);
                                }
                            }
                            else if (Field == "ID")
                            {
                                ((Interop.FibuSDK.Kontakt)ReWeDataObj).SetIndex(0);
                                // Reading by ID uses index 0 and the key directly. For any other
                                // field name no ReWe read happens and ReWeRes stays 0.
                                ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Lesen(Key);
                            }
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Kontakt_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Kontakt_sync.Apps.ReWe",  -1);
                            ReWeRes = _E_FAIL;
                        }
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            if (FFlag.IndexOf("synchro") >= 0)// falls Flag synchro vorhanden, dann gehts vom Kontakt los 
                            {
                                if (FFlag.IndexOf("2") < 0) //falls Flag 2 vorhanden, dann gehts inkl. Kontakt los 
                                {
                                    WaWiDataObj.SQL = "SELECT * FROM Anschrift WHERE KontaktNr >= \"" + SqlText(Key) + "\" ORDER BY KontaktNr, AnschriftTyp";
                                }
                                else  //bei Flag 2 wird der gesamte Suchstring auf die Anschrift (Kontaktnr + Typ = 2, oder der nächste Kontakt angezeigt.
                                {
                                    string NextKeyWert;
                                    // For "4711.000" this gives "4711.001", so type-2 rows of
                                    // 4711.000 and everything from 4711.001 on are selected.
                                    if (Key.EndsWith("0"))
                                    {
                                        // Only the last character is replaced, because the key
                                        // ends in "0".
                                        NextKeyWert = Key.Remove(Key.Length - 1); //String um Typ 0 bereinigen
                                        NextKeyWert = NextKeyWert + "1";
                                    }
                                    else
                                    {
                                        // A key that has no dot makes the write to sKey[1] below
                                        // throw; the exception is caught and WaWiRes becomes -1.
                                        string[] sKey = Key.Split('.');    //teilt die Keynr in 2 teile. erster Teil = KDNr, zweiter Teil = KontaktNr (mit "." als Trennzeichen)
                                        char[] MYsKEY = sKey[0].ToCharArray();  //Kundennr in einzelne Zeichen-Array
                                        MYsKEY[MYsKEY.Length - 1]++;    //Letztes Zeichen von Kundennr hochzählen
                                        sKey[0] = sKey[0].Remove(sKey[0].Length - 1);   //Letztes Zeichen von Kundennr entfernen.
                                        sKey[0] = sKey[0] + MYsKEY[MYsKEY.Length - 1].ToString();   //Letztes Zeichen von Kundennr (vorher hochgezählt mit MYsKEY) hinzufügen.
                                        sKey[1] = ".000";   //	Kontaktnr = .000
                                        NextKeyWert = sKey[0] + sKey[1];
                                    }

                                    // With "4711.003" the next key is "4712.000", so the query
                                    // returns type-2 rows of 4711.003 and everything from 4712.000
                                    // on, ordered by KontaktNr and AnschriftTyp.
                                    WaWiDataObj.SQL = "SELECT * FROM Anschrift WHERE ((KontaktNr >= \"" + SqlText(Key) + "\" AND AnschriftTyp = 2) OR (KontaktNr >= \"" + SqlText(NextKeyWert) + "\")) ORDER BY KontaktNr, AnschriftTyp";
                                }
                            }
                            else
                                WaWiDataObj.SQL = "SELECT * FROM Anschrift WHERE " + WaWiField + " = \"" + SqlText(Key) + "\" ORDER BY " + WaWiField + ", AnschriftTyp";
                            
                            // The query is set in one of three ways: with "synchro" but no "2" in
                            // FFlag, all rows from the key on; with both, the two-part filter;
                            // without "synchro", equality on the mapped column.
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == 0)
                                IsEmpty = false;
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Anschrift_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Anschrift_sync.Apps.WaWi",  -1);
                            WaWiRes = _E_FAIL;
                        }
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // Reading by KontaktNr uses index 1 with AnschriftTyp 0, so the type-0
                            // row of that contact is read first.
                            if (Field == "KontaktNr")
                            {
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).SetIndex(1);
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).KontaktNr = Key;
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftTyp = 0;
                                ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).LesenRel(0);
                            }
                            else if (Field == "ID")
                            {
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).SetIndex(0);
                                // Reading by ID converts the key with Convert.ToInt32; a
                                // non-numeric key throws and is caught as a failed ReWe read.
                                ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Lesen(Convert.ToInt32(Key));
                            }
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:Anschrift_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.Anschrift_sync.Apps.ReWe",  -1);
                            ReWeRes = _E_FAIL;
                        }
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // SqlNumber keeps the number unquoted; a non-numeric key becomes NULL
                            // and matches no PKDebi row.
                            WaWiDataObj.SQL = "SELECT * FROM PKDebi WHERE " + WaWiField + " = " + SqlNumber(Key);
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == 0)
                                IsEmpty = false;
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:PKDebi_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.PKDebi_sync.Apps.WaWi",  -1);
                            WaWiRes = _E_FAIL;
                        }
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).SetIndex(0);
                            // Convert.ToInt32 throws on a non-numeric key. That is caught, the
                            // error is recorded and ReWeRes is set to _E_FAIL.
                            ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Lesen(Convert.ToInt32(Key));
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:PKDebi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Read:PKDebi_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = _E_FAIL;
                        }
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // Same as PKDebi: a non-numeric key gives NULL in the SQL and makes
                            // Convert.ToInt32 below throw.
                            WaWiDataObj.SQL = "SELECT * FROM PKKredi WHERE " + WaWiField + " = " + SqlNumber(Key);
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == 0)
                                IsEmpty = false;
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:PKKredi_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Read.PKKredi_sync.Apps.WaWi",  -1);
                            WaWiRes = _E_FAIL;
                        }
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).SetIndex(0);
                            ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Lesen(Convert.ToInt32(Key));
                            LogHandler LogMessage = new LogHandler();
                            LogMessage.WriteLog("DataObj/Read:PKKredi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Read:PKKredi_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = _E_FAIL;
                        }
                    }
                    break;
                default:
                    break;
            }

            // Auto-sync runs only for the address tables without external addresses and only when
            // both sides are written.
            if (AutoSyncActive == true)
            {
                if (WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                {
                    // The side that started the operation must have found the record; for example,
                    // with CallingApp WaWi and WaWiRes 0, a ReWe result of 4 or 9 triggers the
                    // insert.
                    if ((PDataAccess.CallingApp == Apps.WaWi && WaWiRes == _E_SUCCESS) || (PDataAccess.CallingApp == Apps.ReWe && ReWeRes == _E_SUCCESS))
                    {
                        // A WaWi result of 3 or a ReWe result of 4 or 9 means the other side lacks
                        // the record or it could not be locked, and a copy is inserted.
                        if (WaWiRes == _E_WAWI_FILE_FINISHED || ReWeRes == _E_REC_LOCKED || ReWeRes == _E_LOCK_ERROR)
                        {
                            // After a successful insert both results count as success, so locking
                            // and the return value below treat the record as found.
                            if (InsertMissingRec() == _E_SUCCESS)
                            {
                                WaWiRes = _E_SUCCESS;
                                ReWeRes = _E_SUCCESS;
                            }
                        }
                    }
                }

            }

            // External address fields are copied only when both reads succeeded; Read ignores the
            // copy's result.
            if (UseExternAdresses && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe) && WaWiRes == _E_SUCCESS && ReWeRes == _E_SUCCESS)
            {
                LoadFieldsFromExtAdr();
            }

            if (((WaWiRes == _E_SUCCESS) && (ReWeRes == _E_SUCCESS)))
            {
                // With external addresses no lock is taken, even when locking is active.
                if(!UseExternAdresses)
                {
                    try
                    {
                        // The lock is toggled: set when the record is free, otherwise freed.
                        if (LockingActive)
                        {
                            //Falls der Datensatz frei ist, wird er gesetzt
                            if (!LockHandler.IsLocked())
                                LockHandler.SetLock();
                            else //Falls der Datensatz nicht frei ist, wird er Gelesen
                                LockHandler.FreeLock();
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj/Read:Lock",  CSReWawiError.RE_ERROR);
                        // The records stay positioned, but the caller gets -2 instead of 0.
                        return _E_LOCKED;
                    }
                }
                return _E_SUCCESS;
            }
            else
            {
                // The external-address miss -3 is passed through; -4 for the Mandant address
                // becomes 0; everything else becomes -1.
                if (ReWeRes == _E_FILE_FINISHED)
                    return _E_FILE_FINISHED;

                if(ReWeRes==_E_FILE_NEW)
                    return _E_SUCCESS;

                return _E_FAIL;
            }
        }

        /// <summary>
        /// Turns off automatic posting on the WaWi side only; an exception gives -1 and is
        /// recorded, and without a WaWi side the call just logs and returns 0.
        /// </summary>
        public int SwitchAutoPostOff()
        {
            int value = _E_SUCCESS;
            try
            {
                if (WriteToApp(Apps.WaWi))
                {
                    WaWiDataObj.SwitchAutoPostOff();
                }
                LogHandler LogMessage = new LogHandler();
                LogMessage.WriteLog("DataObj/SwitchAutoPostOff");
            }
            catch (Exception exception)
            {
                ErrorStack.PutNewError(exception, "DataObj.SwitchAutoPostOff",  -1);
                value = CSReWawiError.RE_ERROR;
            }
            // Maps the internal RE_ERROR to -1, so callers see only 0 or -1.
            if(value == _E_SUCCESS)
                return _E_SUCCESS;
            else
            {
                return _E_FAIL;
            }
        }

        /// <summary>
        /// Counterpart of SwitchAutoPostOff with the same result mapping; each of Write, Insert and
        /// InsertMissingRec pairs the two around its field changes.
        /// </summary>
        public int SwitchAutoPostOn()
        {
            int value = _E_SUCCESS;
            try
            {
                if (WriteToApp(Apps.WaWi))
                {
                    WaWiDataObj.SwitchAutoPostOn();
                }
                LogHandler LogMessage = new LogHandler();
                LogMessage.WriteLog("DataObj/SwitchAutoPostOn");
            }
            catch (Exception exception)
            {
                ErrorStack.PutNewError(exception, "DataObj.SwitchAutoPostOn",  -1);
                value = CSReWawiError.RE_ERROR;
            }
            if(value==_E_SUCCESS)
                return _E_SUCCESS;
            else
            {
                return _E_FAIL;
            }
        }

        /// <summary>
        /// Saves the current record on both sides. The WaWi side runs in a transaction: posting is
        /// switched off, the record set is written, and posting is switched on, which posts the
        /// change. After that the ReWe object is saved with Schreiben. The transaction is rolled
        /// back only when the WaWi steps succeeded and the ReWe save failed, and 0 is returned only
        /// when all three results are 0.
        /// </summary>
        public int Write(DataObjRecSet RecSet)
        {
            // Result of writing the record set, with a null record set counting as success.
            int WaWiRes = 0;
            // Stays 0 when no ReWe side is written, so WaWi-only objects can succeed.
            int ReWeRes = 0;
            // Result of the WaWi posting step.
            int FaktRes = 0;

            // Each branch below starts from this transaction, which is committed or rolled back at
            // the end.
            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.BeginTrans(); }
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (RecSet != null)
                    {
                        // Posting is switched off before the fields are written so the record is
                        // posted once, when it is switched on again.
                        if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOff(); }
                        // RecSet.Write runs outside a try block here, so an exception from it
                        // leaves this method.
                        WaWiRes = RecSet.Write(RecSet.XML);
                    }
                    else
                    {
                        // A null record set writes nothing, but posting and the ReWe save still
                        // run.
                        WaWiRes = _E_SUCCESS;
                    }

                    if (WaWiRes == _E_SUCCESS)
                    {
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Write(RecSet.XML):Adresse_sync.Apps.all");
                        try
                        {
                            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOn(); }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:Adresse_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Adresse_sync.Apps.WaWi", CSReWawiError.RE_ERROR);
                            FaktRes = CSReWawiError.RE_ERROR;
                        }
                        try
                        {
                            // With external addresses the ReWe address is not written; the ReWe
                            // result counts as success.
                            if(!UseExternAdresses)
                            {
                                if (WriteToApp(Apps.ReWe))
                                {
                                    ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Schreiben();
                                }
                                LogHandler LogMessage2 = new LogHandler();
                                LogMessage2.WriteLog("DataObj/Write.Post:Adresse_sync.Apps.ReWe");
                            }
                            else
                            {
                                ReWeRes = _E_SUCCESS;
                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Adresse_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                    }
                    else
                    {
                        // If writing the record set failed, the ReWe save is skipped and ReWeRes
                        // stays 0, so the transaction is committed below and the method returns
                        // -1.
                        ErrHandler ErrMessage = new ErrHandler();
                        ErrMessage.WriteErr("Err in: DataObj.Write.Adresse_sync.RecSet.Write(RecSet.XML)");
                    }
                    break;
                // The other four tables repeat the same steps with their FibuSDK type.
                case DBTableTyp.Kontakt_sync:
                    if (RecSet != null)
                    {
                        if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOff(); }
                        WaWiRes = RecSet.Write(RecSet.XML);
                    }
                    else
                    {
                        WaWiRes = _E_SUCCESS;
                    }

                    if (WaWiRes == _E_SUCCESS)
                    {
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Write(RecSet.XML):Kontakt_sync.Apps.all");
                        try
                        {
                            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOn(); }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:Kontakt_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Kontakt_sync.Apps.WaWi", _E_SUCCESS);
                            FaktRes = CSReWawiError.RE_ERROR;
                        }
                        try
                        {
                            if (WriteToApp(Apps.ReWe))
                            {
                                ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Schreiben();
                            }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:Kontakt_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Kontakt_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                    }
                    else
                    {
                        ErrHandler ErrMessage = new ErrHandler();
                        ErrMessage.WriteErr("Err in: DataObj.Write.Kontakt_sync.RecSet.Write(RecSet.XML)");
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (RecSet != null)
                    {
                        if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOff(); }
                        WaWiRes = RecSet.Write(RecSet.XML);
                    }
                    else
                    {
                        WaWiRes = _E_SUCCESS;
                    }

                    if (WaWiRes == _E_SUCCESS)
                    {
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Write(RecSet.XML):Anschrift_sync.Apps.all");
                        try
                        {
                            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOn(); }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:Anschrift_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Anschrift_sync.Apps.WaWi", CSReWawiError.RE_ERROR);
                            FaktRes = CSReWawiError.RE_ERROR;
                        }
                        try
                        {
                            if (WriteToApp(Apps.ReWe))
                            {
                                int AnschriftNr = ((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftNr;
                                int AnschriftTyp = ((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftTyp;
                                string KontaktNr = ((Interop.FibuSDK.Anschrift)ReWeDataObj).KontaktNr;
                                // Only the Schreiben result is kept; the three values read before
                                // it are not used afterwards.
                                ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Schreiben();
                            }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:Anschrift_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.Anschrift_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                    }
                    else
                    {
                        ErrHandler ErrMessage = new ErrHandler();
                        ErrMessage.WriteErr("Err in: DataObj.Write.Anschrift_sync.RecSet.Write(RecSet.XML)");
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    if (RecSet != null)
                    {
                        if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOff(); }
                        WaWiRes = RecSet.Write(RecSet.XML);
                    }
                    else
                    {
                        WaWiRes = _E_SUCCESS;
                    }

                    if (WaWiRes == _E_SUCCESS)
                    {
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Write(RecSet.XML):PKDebi_sync.Apps.all");
                        try
                        {
                            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOn(); }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:PKDebi_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.PKDebi_sync.Apps.WaWi", CSReWawiError.RE_ERROR);
                            FaktRes = CSReWawiError.RE_ERROR;
                        }
                        try
                        {
                            if (WriteToApp(Apps.ReWe))
                            {
                                ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Schreiben();
                            }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:PKDebi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.PKDebi_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                    }
                    else
                    {
                        ErrHandler ErrMessage = new ErrHandler();
                        ErrMessage.WriteErr("Err in: DataObj.Write.PKDebi_sync.RecSet.Write(RecSet.XML)");
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (RecSet != null)
                    {
                        if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOff(); }
                        WaWiRes = RecSet.Write(RecSet.XML);
                    }
                    else
                    {
                        WaWiRes = _E_SUCCESS;
                    }

                    if (WaWiRes == _E_SUCCESS)
                    {
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Write(RecSet.XML):PKKredi_sync.Apps.all");
                        try
                        {
                            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.SwitchAutoPostOn(); }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:PKKredi_sync.Apps.WaWi");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.PKKredi_sync.Apps.WaWi",  CSReWawiError.RE_ERROR);
                            FaktRes = CSReWawiError.RE_ERROR;
                        }
                        try
                        {
                            if (WriteToApp(Apps.ReWe))
                            {
                                ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Schreiben();
                            }
                            LogHandler LogMessage2 = new LogHandler();
                            LogMessage2.WriteLog("DataObj/Write.Post:PKKredi_sync.Apps.ReWe");
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Write.PKKredi_sync.Apps.ReWe",  (CSReWawiError.RE_ERROR));
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                    }
                    else
                    {
                        ErrHandler ErrMessage = new ErrHandler();
                        ErrMessage.WriteErr("Err in: DataObj.Write.PKKredi_sync.RecSet.Write(RecSet.XML)");
                    }
                    break;
                default:
                    break;
            }
            // Example: WaWiRes 0, FaktRes 0 and ReWeRes 5 give RollbackTrans(false) and -1; if
            // WaWiRes is not 0, the transaction is committed and -1 is still returned.
            if (WriteToApp(Apps.WaWi))
            {
                if ((WaWiRes == _E_SUCCESS) && (FaktRes == _E_SUCCESS) && (ReWeRes != _E_SUCCESS))
                {
                    WaWiDataObj.RollbackTrans(false);
                }
                else
                {
                    WaWiDataObj.CommitTrans();
                }
            }
            // All three results must be 0; for a table type without a branch they all stay 0, so
            // the call reports success.
            if ((WaWiRes == _E_SUCCESS) && (FaktRes == _E_SUCCESS) && (ReWeRes == _E_SUCCESS))
                return _E_SUCCESS;
            return _E_FAIL;
        }

        /// <summary>
        /// Creates a new record on both sides. On the WaWi side, inside a transaction, it runs
        /// Insert, fills the fields from the record set with posting off, then switches posting on.
        /// On the ReWe side it runs Einfuegen, which external addresses skip. A successful insert
        /// then sets or frees the lock like the navigation methods do.
        /// </summary>
        public int Insert(DataObjRecSet RecSet)
        {
            int WaWiRes = 0;
            int ReWeRes = 0;
            int FaktRes = 0;
            // The transaction covers the insert and the field writes, and it is closed once at the
            // end.
            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.BeginTrans(); }
            switch (PDBTable)
			{	case DBTableTyp.Adresse_sync:
					if (WriteToApp(Apps.WaWi))
					{
						// FaktRes holds the WaWi Insert result and later the posting result; when
						// the insert fails, the record set is never written.
						FaktRes = WaWiDataObj.Insert();
						if(FaktRes!=_E_SUCCESS)
						{
							ErrHandler ErrMessage = new ErrHandler();
							ErrMessage.WriteErr("Err in: DataObj.Insert.Adresse_sync.WaWiDataObj.Insert()");
						}
						// Posting is switched off even after a failed insert.
						WaWiDataObj.SwitchAutoPostOff();
					}
					// ReWeRes is already 0 here; the ReWe result is set only by Einfuegen below.
					if (WriteToApp(Apps.ReWe)) { ReWeRes = _E_SUCCESS;}
					// Both operands are bool, so the non-short-circuit & gives the same result as
					// &&.
					if ((FaktRes == _E_SUCCESS) & (ReWeRes == _E_SUCCESS))
					{
						try
						{
							// A null record set keeps WaWiRes at 0, so an empty new record is
							// posted.
							if (RecSet != null) {WaWiRes = RecSet.Write(RecSet.XML);}
						}
						catch(Exception exception)
						{
							ErrorStack.PutNewError(exception, "DataObj.Insert.Adresse_sync.RecSet.Write",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
						}
						if (WaWiRes == _E_SUCCESS)
						{
							if (WriteToApp(Apps.WaWi))
							{
								try
								{
									// Every new WaWi address is marked active before it is posted.
									WaWiDataObj.PutField("aktiv", true);
									// Switching posting on stores the new record with all fields
									// set.
									WaWiDataObj.SwitchAutoPostOn();
								}
								catch(Exception exception)
								{
									ErrorStack.PutNewError(exception, "DataObj.Insert.Adresse_sync.Apps.WaWi.SwitchAutoPostOn",  -1);
									FaktRes = CSReWawiError.RE_ERROR;

								}
								LogHandler LogMessage = new LogHandler();
								LogMessage.WriteLog("DataObj/Insert:Adresse_sync.Apps.WaWi");
							}
							if (WriteToApp(Apps.ReWe))
							{
								try
								{
									// With external addresses no ReWe address is created, and the
									// ReWe result counts as success.
									if(!UseExternAdresses)
									{
										ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Einfuegen();
									}
									else
									{
										ReWeRes = _E_SUCCESS;
									}
								}
								catch(Exception exception)
								{
									ErrorStack.PutNewError(exception, "DataObj.Insert.Adresse_sync.Apps.ReWe",  -1);
									ReWeRes = CSReWawiError.RE_ERROR;
							
								}
								LogHandler LogMessage = new LogHandler();
								LogMessage.WriteLog("DataObj/Insert:Adresse_sync.Apps.ReWe");
							}
						}
					}
                    break;
                // Same steps for contacts, without the aktiv field.
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        FaktRes = WaWiDataObj.Insert();
                        if (FaktRes != _E_SUCCESS)
                        {
                            ErrHandler ErrMessage = new ErrHandler();
                            ErrMessage.WriteErr("Err in: DataObj.Insert.Kontakt_sync.WaWiDataObj.Insert()");
                        }
                        WaWiDataObj.SwitchAutoPostOff();
                    }
                    if (WriteToApp(Apps.ReWe)) { ReWeRes = _E_SUCCESS; }
                    if ((FaktRes == _E_SUCCESS) & (ReWeRes == _E_SUCCESS))
                    {
                        try
                        {
                            if (RecSet != null) { WaWiRes = RecSet.Write(RecSet.XML); }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Insert.Kontakt_sync.RecSet.Write", -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        if (WaWiRes == _E_SUCCESS)
                        {
                            if (WriteToApp(Apps.WaWi))
                            {
                                try
                                {
                                    WaWiDataObj.SwitchAutoPostOn();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.Kontakt_sync.Apps.WaWi.SwitchAutoPostOn",  CSReWawiError.RE_ERROR);
							        FaktRes = CSReWawiError.RE_ERROR;
                                }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Kontakt_sync.Apps.WaWi");
                            }
                            if (WriteToApp(Apps.ReWe))
                            {
                                try
                                {
                                    ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Einfuegen();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.Kontakt_sync.Apps.ReWe",  -1);
							        ReWeRes = CSReWawiError.RE_ERROR;
							    }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Kontakt_sync.Apps.ReWe");
                            }
                        }
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
					// Holds the ID that the WaWi Insert assigned, so it can be put back after the
					// record set is written.
					object id = 0;
                    if (WriteToApp(Apps.WaWi))
                    {
                        FaktRes = WaWiDataObj.Insert();
                        if (FaktRes != _E_SUCCESS)
                        {
                            ErrHandler ErrMessage = new ErrHandler();
                            ErrMessage.WriteErr("Err in: DataObj.Insert.Anschrift_sync.WaWiDataObj.Insert()");
                        }
                        else
                        {
							int notused=0;
							// Read straight after Insert, before the record set can change the ID
							// field.
							WaWiDataObj.GetField("ID", ref id, ref notused);
							id = (int)id;
                        }
                        // Posting is switched off while the ID is restored and the fields are
                        // written.
                        WaWiDataObj.SwitchAutoPostOff();
                    }
                    if (WriteToApp(Apps.ReWe)) { ReWeRes = _E_SUCCESS; }
                    if ((FaktRes == _E_SUCCESS) & (ReWeRes == _E_SUCCESS))
                    {
                        try
                        {
                            if (RecSet != null) { WaWiRes = RecSet.Write(RecSet.XML); }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Insert.Anschrift_sync.RecSet.Write",  CSReWawiError.RE_ERROR);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        if (WaWiRes == _E_SUCCESS)
                        {
							
                            if (WriteToApp(Apps.WaWi))
                            {
                                try
                                {
									// The saved ID is written back before posting, so the record
									// keeps the ID assigned by Insert whatever the record set
									// wrote into that field.
									object NewId=0;
									NewId = id;
									WaWiDataObj.PutField("ID", NewId);
                                    WaWiDataObj.SwitchAutoPostOn();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.Anschrift_sync.Apps.WaWi.SwitchAutoPostOn",  CSReWawiError.RE_ERROR);
							        FaktRes = CSReWawiError.RE_ERROR;
                                }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Anschrift_sync.Apps.WaWi");
                            }
                            if (WriteToApp(Apps.ReWe))
                            {
                                try
                                {
                                    ((Interop.FibuSDK.Anschrift)ReWeDataObj).AnschriftNr = ((Interop.FibuSDK.Anschrift)ReWeDataObj).LetzteAnschriftNr() + 1;
                                    // AnschriftNr was set to LetzteAnschriftNr + 1 just before, so
                                    // the new ReWe row gets the next free number.
                                    ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Einfuegen();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.Anschrift_sync.Apps.ReWe",  -1);
							        ReWeRes = CSReWawiError.RE_ERROR;
							    }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Anschrift_sync.Apps.ReWe");
                            }
                        }
                    }
                    break;
                // PK records also take MWStArt and SprachCode from the stored defaults for
                // "PKDebi" before they are posted.
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        FaktRes = WaWiDataObj.Insert();
                        if (FaktRes != _E_SUCCESS)
                        {
                            ErrHandler ErrMessage = new ErrHandler();
                            ErrMessage.WriteErr("Err in: DataObj.Insert.PKDebi_sync.WaWiDataObj.Insert()");
                        }
                        WaWiDataObj.SwitchAutoPostOff();
                    }
                    if (WriteToApp(Apps.ReWe)) { ReWeRes = _E_SUCCESS; }
                    if ((FaktRes == _E_SUCCESS) & (ReWeRes == _E_SUCCESS))
                    {
                        try
                        {
                            if (RecSet != null) { WaWiRes = RecSet.Write(RecSet.XML); }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Insert.PKDebi_sync.RecSet.Write",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        if (WaWiRes == _E_SUCCESS)
                        {
                            if (WriteToApp(Apps.WaWi))
                            {
                                try
                                {
                                    // Opens the defaults source for GetExistVorgabe; it is closed
                                    // again below, after both defaults are read.
                                    Common.openVorgabeDataObj(this.PDataAccess);
                                    // MWStArt is set only when a default exists; otherwise the
                                    // field keeps its value from the record set.
                                    object defCustomerMWSt = Common.GetExistVorgabe("PKDebi", "MWStArt");
                                    if (defCustomerMWSt != null)
                                        WaWiDataObj.PutField("MWStArt", defCustomerMWSt);
                                    // SprachCode falls back to "D" when no default is stored.
                                    defCustomerMWSt = Common.GetExistVorgabe("PKDebi", "SprachCode");
                                    if (defCustomerMWSt != null)
                                        WaWiDataObj.PutField("SprachCode", defCustomerMWSt);
                                    else
                                        WaWiDataObj.PutField("SprachCode", "D");
                                    Common.closeVorgabeDataObj();
                                    // Posting is switched on only after the defaults are in place,
                                    // so they are part of the posted record.
                                    WaWiDataObj.SwitchAutoPostOn();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.PKDebi_sync.Apps.WaWi.SwitchAutoPostOn",  -1);
							        FaktRes = CSReWawiError.RE_ERROR;
                                }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Insert.PKDebi_sync.Apps.WaWi");
                            }
                            if (WriteToApp(Apps.ReWe))
                            {
                                try
                                {
                                    ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Einfuegen();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.PKDebi_sync.Apps.ReWe",  -1);
							        ReWeRes = CSReWawiError.RE_ERROR;
							    }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:PKDebi_sync.Apps.ReWe");
                            }
                        }
                    }
                    break;
                // Same as PKDebi, but with the "PKKredi" defaults.
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        FaktRes = WaWiDataObj.Insert();
                        if (FaktRes != _E_SUCCESS)
                        {
                            ErrHandler ErrMessage = new ErrHandler();
                            ErrMessage.WriteErr("Err in: DataObj.Insert.PKKredi_sync.WaWiDataObj.Insert()");
                        }
                        WaWiDataObj.SwitchAutoPostOff();
                    }
                    if (WriteToApp(Apps.ReWe)) { ReWeRes = _E_SUCCESS; }
                    if ((FaktRes == _E_SUCCESS) & (ReWeRes == _E_SUCCESS))
                    {
                        try
                        {
                            if (RecSet != null) { WaWiRes = RecSet.Write(RecSet.XML); }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Insert.PKKredi_sync.RecSet.Write",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        if (WaWiRes == _E_SUCCESS)
                        {
                            if (WriteToApp(Apps.WaWi))
                            {
                                try
                                {
                                    Common.openVorgabeDataObj(this.PDataAccess);
                                    object defVendorMWSt = Common.GetExistVorgabe("PKKredi", "MWStArt");
                                    if (defVendorMWSt != null)
                                        WaWiDataObj.PutField("MWStArt", defVendorMWSt);
                                    defVendorMWSt = Common.GetExistVorgabe("PKKredi", "SprachCode");
                                    if (defVendorMWSt != null)
                                        WaWiDataObj.PutField("SprachCode", defVendorMWSt);
                                    else
                                        WaWiDataObj.PutField("SprachCode", "D");
                                    Common.closeVorgabeDataObj();
                                    WaWiDataObj.SwitchAutoPostOn();
                                }
                                catch(Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.PKKredi_sync.Apps.WaWi.SwitchAutoPostOn",  -1);
							        FaktRes = CSReWawiError.RE_ERROR;
                                }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:Insert.PKKredi_sync.Apps.WaWi");
                            }
                            if (WriteToApp(Apps.ReWe))
                            {
                                try
                                {
                                    ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Einfuegen();
                                }
                                catch (Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj.Insert.PKKredi_sync.Apps.ReWe", CSReWawiError.RE_ERROR);
                                    ReWeRes = CSReWawiError.RE_ERROR;
                                }
                                LogHandler LogMessage = new LogHandler();
                                LogMessage.WriteLog("DataObj/Insert:PKKredi_sync.Apps.ReWe");
                            }
                        }
                    }
                    break;
                default:
                    break;
            }
            // The rollback argument is true here, while Write and Delete pass false.
            if (WriteToApp(Apps.WaWi))
            {
                // Example: WaWi insert, record set and posting succeed but Einfuegen returns 3, so
                // the transaction is rolled back and the method returns -1.
                if ((WaWiRes == _E_SUCCESS) && (FaktRes == _E_SUCCESS) && (ReWeRes != _E_SUCCESS))
                {
                    WaWiDataObj.RollbackTrans(true);
                }
                else
                {
                    WaWiDataObj.CommitTrans();
                }
            }

            // After a full success the lock is toggled as in Read; a lock exception gives -2 even
            // though the record exists.
            if ((WaWiRes == _E_SUCCESS) && (FaktRes == _E_SUCCESS) && (ReWeRes == _E_SUCCESS))
            {
                if (!UseExternAdresses)
                {
                    try
                    {
                        if (LockingActive)
                        {
                            //Falls der Datensatz frei ist, wird er gesetzt
                            if (!LockHandler.IsLocked())
                                LockHandler.SetLock();
                            else //Falls der Datensatz nicht frei ist, wird er Gelesen (debugging)
                                LockHandler.FreeLock();
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj/Insert:Lock", -1);
                        return _E_LOCKED;
                    }
                }
                return _E_SUCCESS;
            }
            // When the WaWi Insert fails, WaWiRes and ReWeRes stay 0, so the transaction is
            // committed and -1 is returned.
            return _E_FAIL;
        }

        /// <summary>
        /// Deletes the current record on both sides inside a WaWi transaction and moves to the
        /// first record when both succeed. The lock is freed first, so the record is unlocked even
        /// when the delete fails.
        /// </summary>
        public int Delete()
        {
            int WaWiRes = 0;
            int ReWeRes = 0;
            try
            {
                // A failure while freeing the lock is only recorded; the delete still runs.
                if (LockingActive)
                {
                    LockHandler.FreeLock();
                }
            }
            catch (Exception exception)
            {
                ErrorStack.PutNewError(exception, "DataObj/Insert:Lock", -1);
            }
            // The transaction is committed or rolled back after the table branch below.
            if (WriteToApp(Apps.WaWi)) { WaWiDataObj.BeginTrans(); }
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            // The WaWi result also decides the rollback: only a successful WaWi
                            // delete followed by a failed ReWe delete rolls back.
                            WaWiRes = WaWiDataObj.Delete();
                            if (WaWiRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Adresse_sync.WaWiDataObj.Delete()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Adresse_sync.Apps.WaWi",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Adresse_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // With external addresses the ReWe address is kept and counts as
                            // deleted.
                            if(!UseExternAdresses)
                            {
                                ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Loeschen();
                            }
                            else
                            {
                                ReWeRes = _E_SUCCESS;
                            }
                            if (ReWeRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Adresse_sync.((Adresse)ReWeDataObj).Loeschen()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Adresse_sync.Apps.ReWe",  -1);
							ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Adresse_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiRes = WaWiDataObj.Delete();
                            if (WaWiRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Kontakt_sync.WaWiDataObj.Delete()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Kontakt_sync.Apps.WaWi",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Kontakt_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).Loeschen();
                            if (ReWeRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Kontakt_sync.((Kontakt)ReWeDataObj).Loeschen()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Kontakt_sync.Apps.ReWe",  -1);
							ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Kontakt_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiRes = WaWiDataObj.Delete();
                            if (WaWiRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Anschrift_sync.WaWiDataObj.Delete()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Anschrift_sync.Apps.WaWi",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Anschrift_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).Loeschen();
                            if (ReWeRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.Anschrift_sync.((Anschrift)ReWeDataObj).Loeschen()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.Anschrift_sync.Apps.ReWe",  -1);
							ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:Anschrift_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiRes = WaWiDataObj.Delete();
                            if (WaWiRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.PKDebi_sync.WaWiDataObj.Delete()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.PKDebi_sync.Apps.WaWi",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:PKDebi_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Loeschen();
                            if (ReWeRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.PKDebi_sync.((PkSet)ReWeDataObj).Loeschen()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.PKDebi_sync.Apps.ReWe",  -1);
							ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:PKDebi_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiRes = WaWiDataObj.Delete();
                            if (WaWiRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.PKKredi_sync.WaWiDataObj.Delete()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.PKKredi_sync.Apps.WaWi",  -1);
							WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:PKKredi_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ReWeRes = ((Interop.FibuSDK.PkSet)ReWeDataObj).Loeschen();
                            if (ReWeRes != _E_SUCCESS)
                            {
                                ErrHandler ErrMessage = new ErrHandler();
                                ErrMessage.WriteErr("Err in: DataObj.Delete.PKKredi_sync.((PkSet)ReWeDataObj).Loeschen()");
                            }
                        }
                        catch(Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Delete.PKKredi_sync.Apps.ReWe",  -1);
							ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Delete:PKKredi_sync.Apps.ReWe");
                    }
                    break;
                default:
                    break;
            }
            if (WriteToApp(Apps.WaWi))
            {
                // Example: WaWi Delete returns 0 and Loeschen returns 5, so RollbackTrans(false)
                // restores the WaWi record and -1 is returned.
                if ((WaWiRes == _E_SUCCESS) && (ReWeRes != _E_SUCCESS))
                {
                    WaWiDataObj.RollbackTrans(false);
                }
                else
                {
                    WaWiDataObj.CommitTrans();
                }
            }
            // Success needs both results to be 0.
            if ((WaWiRes == _E_SUCCESS) && (ReWeRes == _E_SUCCESS))
            {
                // Repositions both sides on the first record; First's own result is not checked.
                First();
                return _E_SUCCESS;
            }
            return _E_FAIL;
        }

        /// <summary>
        /// Positions both sides on their first record, then for addresses checks that they show the
        /// same address. It then runs auto-sync, external copying and locking, and returns like
        /// Read. For Adresse_sync the result of the ReWe read is kept; for the other tables the
        /// ReWe read result is not kept, and ReWeRes changes only through an exception.
        /// </summary>
        public int First()
        {
            int ReWeRes = 0;
            int WaWiRes = 0;
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            
                            // Opens the first WaWi address in AdressID order; the result of Open
                            // is not stored, so WaWiRes stays 0 unless an exception occurs.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse ORDER BY AdressID ASC";
                            WaWiDataObj.Open();
                            // Set even when the table is empty, because the Open result is not
                            // checked.
                            IsEmpty = false;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Adresse_sync.Apps.WaWi",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Adresse_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // The ReWe side is read with LesenRel(0), which is also used for the
                            // first record of the other tables.
                            ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).LesenRel(0);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Adresse_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Adresse_sync.Apps.ReWe");
                    }

                    //AutoSync
                    if (WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            //falls beide Datensätze gefunden wurden, wird geprüft 
                            //ob der ReweRecord wirklich von der WaWi erzeugt wurde: 
                            //wenn AdressID != Kundennr: Dann den Kundennr Datensaz aus der ReWe holen
                            object outValue = "";
                            // outValue starts as "", so a failed GetField compares "" with the
                            // ReWe ID and takes the mismatch path with an empty ID.
                            int notused = 0;
                            bool IDisEqual = false;

                            if (WaWiDataObj.GetField("AdressID", ref outValue, ref notused) == _E_SUCCESS)
                                IDisEqual = outValue.ToString() == ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;


                            // When WaWi started the operation, the ReWe side follows the WaWi
                            // record by reading its AdressID.
                            if (PDataAccess.CallingApp == Apps.WaWi)
                            {
                                if (IDisEqual == false)
                                {
                                    if (outValue.ToString() != "Mandant")   //Mandantenadressen unterscheiden 
                                    {
                                        // Reads the ReWe address matching the WaWi address, so
                                        // both sides show the same record.
                                        ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(outValue.ToString());
                                        // With external addresses a missing match becomes -3,
                                        // which First returns to the caller.
                                        if (UseExternAdresses && ReWeRes != _E_SUCCESS)
                                        {
                                            ReWeRes = _E_FILE_FINISHED;
                                        }
                                    }
                                    else
                                        ReWeRes = _E_FILE_NEW;
                                }
                            }
                            else if (PDataAccess.CallingApp == Apps.ReWe)
                            {
                                // When ReWe started the operation, the WaWi table is checked for a
                                // row with the ReWe ID; exactly one row counts as found.
                                if (IDisEqual == false)
                                {
                                    // A separate FaktNT object is used so WaWiDataObj keeps its
                                    // position; it is closed and freed right after.
                                    FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                                    m_DataObj.Init(PDataAccess.WaWiMandant);
                                    m_DataObj.SQL = "SELECT AdressID FROM Adresse WHERE AdressID = \"" + SqlText(((Interop.FibuSDK.Adresse)ReWeDataObj).ID) + "\"";
                                    m_DataObj.Open();
                                    if (m_DataObj.RecordCount == 1)
                                    {
                                        WaWiRes = _E_SUCCESS;
                                    }
                                    else
                                    {
                                        // Code 1 tells the auto-sync step below that the WaWi side
                                        // lacks this address.
                                        WaWiRes = _E_ADRESSE_NO_REC;
                                    }
                                    m_DataObj.Close();
                                    m_DataObj.Free();
                                }
                            }

                        }
                        catch (Exception exception)
                        {
                            // A failing sync check resets both results to 0, so navigation goes on
                            // as if both sides matched.
                            ErrorStack.PutNewError(exception, "DataObj.First.Adresse_sync.SyncCheck",  -1);
                            WaWiRes = _E_SUCCESS;
                            ReWeRes = _E_SUCCESS;
                        }
                    }

                    break;
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // Without "synchro" only the first contact by address and ID is
                            // fetched; with "synchro" all contacts are opened in ID order so Next
                            // can walk them.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM Kontakt ORDER BY AdressID ASC, ID ASC";
                            if (FFlag.IndexOf("synchro") >= 0)
                            {
                                WaWiDataObj.SQL = "SELECT * FROM Kontakt ORDER BY ID ASC";
                            }
                            WaWiDataObj.Open();
                            IsEmpty = false;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Kontakt_sync.Apps.WaWi",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Kontakt_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.Kontakt)ReWeDataObj).LesenRel(0);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Kontakt_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Kontakt_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM Anschrift ORDER BY ID ASC";
                            if (FFlag.IndexOf("synchro") >= 0)
                            {
                                // With "synchro" all addresses that have a KontaktNr are opened,
                                // ordered by KontaktNr and type, while without it only the first
                                // by ID is fetched.
                                WaWiDataObj.SQL = "SELECT * FROM Anschrift WHERE KontaktNr <> \"\" ORDER BY KontaktNr,AnschriftTyp ASC";
                            }
                            WaWiDataObj.Open();
                            IsEmpty = false;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Anschrift_sync.Apps.WaWi",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Anschrift_sync.Apps.WaWi");
                    }
                    // The Anschrift object is switched to index 1 before its first relative read;
                    // the read result is not kept.
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.Anschrift)ReWeDataObj).SetIndex(1);
                            ((Interop.FibuSDK.Anschrift)ReWeDataObj).LesenRel(0);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.Anschrift_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:Anschrift_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            // PK tables open the lowest PKNr, and Next continues from the PKNr
                            // field of that record.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKDebi ORDER BY PKNr ASC";
                            WaWiDataObj.Open();
                            IsEmpty = false;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.PKDebi_sync.Apps.WaWi",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:PKDebi_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).LesenRel(0);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.PKDebi_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:PKDebi_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            WaWiDataObj.Close();
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKKredi ORDER BY PKNr ASC";
                            WaWiDataObj.Open();
                            IsEmpty = false;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.PKKredi_sync.Apps.WaWi",  -1);
                            WaWiRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:PKKredi_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).LesenRel(0);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.First.PKKredi_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/First:PKKredi_sync.Apps.ReWe");
                    }
                    break;
                default:
                    break;
            }
            // In First only Adresse_sync takes part in auto-sync.
            if (AutoSyncActive == true)
            {
                if (PDBTable == DBTableTyp.Adresse_sync && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                {
                    // && binds tighter than ||, so this is (WaWi started and WaWi succeeded) or
                    // (ReWe started and ReWe succeeded).
                    if (PDataAccess.CallingApp == Apps.WaWi && WaWiRes == _E_SUCCESS || (PDataAccess.CallingApp == Apps.ReWe && ReWeRes == _E_SUCCESS))
                    {
                        // Example: CallingApp is ReWe, ReWeRes 0 and the sync check gave WaWiRes
                        // 1, so InsertMissingRec inserts the address on the WaWi side.
                        if (WaWiRes == _E_ADRESSE_NO_REC || ReWeRes == _E_REC_LOCKED || ReWeRes == _E_LOCK_ERROR)
                        {
                            try
                            {
                                // Unlike Read, an exception from the insert is caught and recorded
                                // here, and the results stay as they were.
                                if (InsertMissingRec() == _E_SUCCESS)
                                {
                                    WaWiRes = _E_SUCCESS;
                                    ReWeRes = _E_SUCCESS;
                                }
                            }
                            catch(Exception exception)
                            {
                                ErrorStack.PutNewError(exception, "DataObj/First:AutoSync", -1);
                            }
                        }
                    }
                }
            }


            // LoadFieldsFromExtAdr's result is ignored here, as in Read.
            if (UseExternAdresses && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe) && WaWiRes == _E_SUCCESS && ReWeRes == _E_SUCCESS)
            {
                LoadFieldsFromExtAdr();
            }

            // Result handling and locking match Read: 0 with a lock toggle, -2 on a lock
            // exception, -3 passed through, -4 turned into 0 and anything else -1.
            if (((WaWiRes == _E_SUCCESS) && (ReWeRes == _E_SUCCESS)))
            {
                if(!UseExternAdresses)
                {
                    try
                    {
                        if (LockingActive)
                        {
                            //Falls der Datensatz frei ist, wird er gesetzt
                            if (!LockHandler.IsLocked())
                                LockHandler.SetLock();
                            else //Falls der Datensatz nicht frei ist, wird er Gelesen (debugging)
                                LockHandler.FreeLock();
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj/First:Lock",  -1);
                        return _E_LOCKED;
                    }
                }
                return _E_SUCCESS;
            }
            if (ReWeRes == _E_FILE_FINISHED)
            {
                return _E_FILE_FINISHED;
            }
            else if (ReWeRes == _E_FILE_NEW)
            {
                return _E_SUCCESS;
            }
            return _E_FAIL;
        }

        /// <summary>
        /// Moves both sides one record forward and returns like Read. Adresse_sync and the PK
        /// tables run a new query after the current field value instead of moving a cursor. When
        /// the WaWi side has nothing after the current record, it is opened on the current record
        /// again, so Next stays in place and can still report success. The ReWe side then reads
        /// ReWeRecID again instead of moving on.
        /// </summary>
        public int Next()
        {
            int WaWiRes = 0;
            // WaWiNext is the result that decides success; for Kontakt with "synchro" and for the
            // PK tables the query result goes into WaWiRes instead.
            int WaWiNext = 0;
            int ReWeRes = 0;
            // Becomes false when the WaWi side could not move, so the ReWe side reads the same
            // record again instead of moving on.
            bool boolNoSeekAdresse = true;
            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            string StartAdrID;

                            // On the first call after construction or Empty, the walk starts
                            // before every ID, so the first address is returned.
                            if (IsEmpty)
                            {
                                StartAdrID = "";
                                IsEmpty = false;
                            }
                            else
                            {
                                // The current record's ID field is the lower bound for the next
                                // query.
                                StartAdrID = Field("ID").AsText;
                            }

                            WaWiDataObj.Close();
                            // Fetches the smallest AdressID above the current one.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse WHERE AdressID > \"" + SqlText(StartAdrID) + "\" ORDER BY AdressID ASC";

                            WaWiRes = WaWiDataObj.Open();


                            // Open returns 0 when a row is found; the code then checks what that
                            // row is.
                            if (WaWiRes == _E_SUCCESS)
                            {
                                string AdrID = "";
                                object outValue2 = "";
                                int notused2 = 0;
                                if ((WaWiDataObj.GetField("AdressID", ref outValue2, ref notused2) == _E_SUCCESS) && (outValue2 != null))
                                    AdrID = outValue2.ToString();
                                else
                                    AdrID = "";

                                // The "Mandant" address or an empty ID is treated like the end of
                                // the table.
                                if (AdrID == "Mandant" || AdrID == "")
                                {
                                    WaWiRes = _E_WAWI_FILE_FINISHED;
                                }
                            }

                            // Both a missing row (3 from Open) and a Mandant or empty ID end up
                            // here.
                            if(WaWiRes == _E_WAWI_FILE_FINISHED)
                            {
                                boolNoSeekAdresse = false;

                                WaWiDataObj.Close();
                                // The >= query returns the current address again, so after the
                                // last regular address Next stays on it; for example, after "Z100"
                                // followed only by "Mandant", it stays on "Z100".
                                WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse WHERE AdressID >= \"" + SqlText(StartAdrID) + "\" ORDER BY AdressID ASC";
                                WaWiRes = WaWiDataObj.Open();
                                if (WaWiRes != _E_SUCCESS)
                                {
                                    ErrHandler ErrMessage = new ErrHandler();
                                    ErrMessage.WriteErr("Err in SQL:" + WaWiDataObj.SQL + " /DataObj.Next.Adresse_sync.Apps.WaWi");
                                }

                            }

                            // The result of the second query becomes the move result, so staying
                            // in place counts as success.
                            WaWiNext = WaWiRes;
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Adresse_sync.Apps.WaWi",  -1);
                            // Only WaWiNext is set to the error; WaWiRes keeps its last value.
                            WaWiNext = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Adresse_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // External addresses use a fresh object that is first placed on the
                            // last-read address so the relative read below starts from it; the
                            // result of this placement is not kept.
                            if (UseExternAdresses)
                            {
                                ReWeDataObj = PDataAccess.SOK.NeuAdresse();
                                ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(ReWeRecID);
                            }
                            if(boolNoSeekAdresse == false)
                            {
                                // Reads the same address again when the WaWi side stayed in place.
                                ReWeRes=((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(ReWeRecID);

                            }
                            else
                            {
                                // Otherwise the ReWe side moves on with the relative read
                                // LesenRel(3).
                                ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).LesenRel(3);

                            }

                            // The new ID is kept for the next call; a failed read clears it.
                            if (ReWeRes == _E_SUCCESS)
                                ReWeRecID = ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;
                            else
                                ReWeRecID = "";
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Adresse_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Adresse_sync.Apps.ReWe");
                    }

                    //AutoSync
                    if (WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                    {
                        //falls beide Datensätze gefunden wurden, wird geprüft 
                        //ob der ReweRecord wirklich von der WaWi erzeugt wurde: 
                        //wenn AdressID != Kundennr: Dann den Kundennr Datensaz aus der ReWe holen
                        try
                        {
                            // Same sync check as in First, but a ReWe read here also updates
                            // ReWeRecID, and WaWiNext receives the result of the WaWi check.
                            object outValue = "";
                            int notused = 0;
                            bool IDisEqual = false;

                            if (WaWiDataObj.GetField("AdressID", ref outValue, ref notused) == _E_SUCCESS)
                                IDisEqual = outValue.ToString() == ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;


                            if (PDataAccess.CallingApp == Apps.WaWi)
                            {
                                if (IDisEqual == false)
                                {
                                    if (outValue.ToString() != "Mandant")   //Mandantenadressen unterscheiden 
                                    {
                                        ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(outValue.ToString());
                                        if (ReWeRes == _E_SUCCESS)
                                        {
                                            ReWeRecID = ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;
                                        }
                                        else
                                            ReWeRecID = "";

                                        if (UseExternAdresses && ReWeRes != _E_SUCCESS)
                                        {
                                            ReWeRes = _E_FILE_FINISHED;
                                        }
                                    }
                                    else
                                        ReWeRes = _E_FILE_NEW;
                                }
                            }
                            else if (PDataAccess.CallingApp == Apps.ReWe)
                            {
                                // When ReWe started the operation and the IDs differ, WaWiNext
                                // becomes 1 if the WaWi table has no row with the ReWe ID, which
                                // the auto-sync step below handles.
                                if (IDisEqual == false)
                                {
                                    FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                                    m_DataObj.Init(PDataAccess.WaWiMandant);
                                    m_DataObj.SQL = "SELECT AdressID FROM Adresse WHERE AdressID = \"" + SqlText(((Interop.FibuSDK.Adresse)ReWeDataObj).ID) + "\"";
                                    m_DataObj.Open();
                                    if (m_DataObj.RecordCount == 1)
                                    {
                                        WaWiNext = _E_SUCCESS;
                                    }
                                    else
                                    {
                                        WaWiNext = _E_ADRESSE_NO_REC;
                                    }
                                    m_DataObj.Close();
                                    m_DataObj.Free();
                                }
                            }

                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Next.Adresse_sync.SyncCheck",  -1);
                            // A failing sync check resets WaWiNext and ReWeRes to 0, so the move
                            // counts as successful.
                            WaWiNext = _E_SUCCESS;
                            ReWeRes = _E_SUCCESS;
                        }
                    }

                    break;
                case DBTableTyp.Kontakt_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            // With "synchro", contacts are walked by a fresh query after the
                            // current ID instead of the cursor from First or Read.
                            if (FFlag.IndexOf("synchro") >= 0)
                            {
                                // The current record's ID field is the lower bound for the next
                                // query.
                                string KontaktRecID = Field("ID").AsText;
                                WaWiDataObj.Close();
                                // All later contacts are opened, so the cursor can continue from
                                // here.
                                WaWiDataObj.SQL = "SELECT * FROM Kontakt WHERE ID > \"" + SqlText(KontaktRecID) + "\" ORDER BY ID ASC";
                                WaWiRes = WaWiDataObj.Open();
                                // When no later contact exists, the current one is opened again,
                                // ordered by AdressID, so Next stays in place; the result goes
                                // into WaWiRes and WaWiNext stays 0.
                                if (WaWiRes == _E_WAWI_FILE_FINISHED)
                                {
                                    WaWiDataObj.Close();
                                    WaWiDataObj.SQL = "SELECT * FROM Kontakt WHERE ID >= \"" + SqlText(KontaktRecID) + "\" ORDER BY AdressID ASC";
                                    WaWiRes = WaWiDataObj.Open();
                                }
                            }
                            else
                                WaWiNext = WaWiDataObj.GoNext();
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Kontakt_sync.Apps.WaWi",  -1);
                            WaWiNext = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Kontakt_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // The previous number and AdressID are kept to judge a failed relative
                            // read below.
                            string prevKontaktnr = ((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktNr;
                            string prevAdressID = ((Interop.FibuSDK.Kontakt)ReWeDataObj).AdressID;
                            // The ReWe contact moves on with the relative read LesenRel(3).
                            ReWeRes = ((Interop.FibuSDK.Kontakt)ReWeDataObj).LesenRel(3);
                            if (ReWeRes != _E_SUCCESS)
                            {
                                // A failed read still counts as success when the object now holds
                                // a different, non-empty contact number for the same AdressID; for
                                // example, a move from "4711.001" to "4711.002" whose read
                                // returned an error is accepted.
                                if (!string.IsNullOrEmpty(((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktNr) && prevKontaktnr != ((Interop.FibuSDK.Kontakt)ReWeDataObj).KontaktNr && ((Interop.FibuSDK.Kontakt)ReWeDataObj).AdressID == prevAdressID)
                                    ReWeRes = _E_SUCCESS;
                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Kontakt_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Kontakt_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.Anschrift_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            // Anschrift moves the WaWi cursor opened by First or Read.
                            WaWiNext = WaWiDataObj.GoNext();
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Anschrift_sync.Apps.WaWi", -1);
                            WaWiNext = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Anschrift_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // With "synchro" the index is set to 1 and the read result is not
                            // stored, so ReWeRes stays 0.
                            if (FFlag.IndexOf("synchro") >= 0)
                            {
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).SetIndex(1);
                                ((Interop.FibuSDK.Anschrift)ReWeDataObj).LesenRel(3);
                            }
                            else
                                ReWeRes = ((Interop.FibuSDK.Anschrift)ReWeDataObj).LesenRel(3);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.Anschrift_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:Anschrift_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKDebi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            long PKNr = 0;
                            // The first move starts before every number, PKNr 0.
                            if (IsEmpty)
                            {
                                PKNr = 0;
                                IsEmpty = false;
                            }
                            else
                                PKNr = Field("PKNr").AsGanzzahl;
                            WaWiDataObj.Close();
                            // Fetches the smallest PKNr above the current one.
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKDebi WHERE PKNr > \"" + PKNr.ToString() + "\" ORDER BY PKNr ASC";
                            WaWiRes = WaWiDataObj.Open();
                            // When none is left, the current PKNr is opened again, so Next stays
                            // on the last record.
                            if(WaWiRes == _E_WAWI_FILE_FINISHED)
                            {
                                WaWiDataObj.Close();
                                WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKDebi WHERE PKNr >= \"" + PKNr.ToString() + "\" ORDER BY PKNr ASC";
                                WaWiRes = WaWiDataObj.Open();
                                if (WaWiRes != _E_SUCCESS)
                                {
                                    ErrHandler ErrMessage = new ErrHandler();
                                    ErrMessage.WriteErr("Err in SQL:" + WaWiDataObj.SQL + " /DataObj.Next.PKDebi_sync.Apps.WaWi");
                                }

                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.PKDebi_sync.Apps.WaWi",  -1);
                            WaWiNext = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:PKDebi_sync.Apps.WaWi");
                    }
                    // The ReWe PK read result is not stored; ReWeRes changes only through an
                    // exception.
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).LesenRel(3);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.PKDebi_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:PKDebi_sync.Apps.ReWe");
                    }
                    break;
                case DBTableTyp.PKKredi_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            long PKNr = 0;
                            if (IsEmpty)
                            {
                                PKNr = 0;
                                IsEmpty = false;
                            }
                            else
                                PKNr = Field("PKNr").AsGanzzahl;
                            WaWiDataObj.Close();
                            WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKKredi WHERE PKNr > \"" + PKNr.ToString() + "\" ORDER BY PKNr ASC";
                            WaWiRes = WaWiDataObj.Open();
                            if (WaWiRes == _E_WAWI_FILE_FINISHED)
                            {
                                WaWiDataObj.Close();
                                WaWiDataObj.SQL = "SELECT TOP 1 * FROM PKKredi WHERE PKNr >= \"" + PKNr.ToString() + "\" ORDER BY PKNr ASC";
                                WaWiRes = WaWiDataObj.Open();
                                if (WaWiRes != _E_SUCCESS)
                                {
                                    ErrHandler ErrMessage = new ErrHandler();
                                    ErrMessage.WriteErr("Err in SQL:" + WaWiDataObj.SQL + " /DataObj.Next.PKKredi_sync.Apps.WaWi");
                                }

                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.PKKredi_sync.Apps.WaWi",  -1);
                            WaWiNext = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:PKKredi_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // With "synchro" the PKKredi object is switched to index 0 before
                            // moving; PKDebi has no such step.
                            if (FFlag.IndexOf("synchro") >= 0)
                            {
                                ((Interop.FibuSDK.PkSet)ReWeDataObj).SetIndex(0);
                            }
                            ((Interop.FibuSDK.PkSet)ReWeDataObj).LesenRel(3);
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Next.PKKredi_sync.Apps.ReWe",  CSReWawiError.RE_ERROR);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Next:PKKredi_sync.Apps.ReWe");
                    }
                    break;
                default:
                    break;
            }


            // Auto-sync in Next covers the three tables that enable it: Adresse_sync and
            // Anschrift_sync insert the missing record, and Kontakt_sync is the only table that
            // reaches the else branch below.
            if (AutoSyncActive == true)
            {
                if (WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                {
                    // 4=Satz wurde gesperrt, 9=Fehler beim Sperren.
                    if (PDataAccess.CallingApp == Apps.WaWi && WaWiNext == _E_SUCCESS || PDataAccess.CallingApp == Apps.ReWe && ReWeRes == _E_SUCCESS)
                    {
                        // The triggers are 1 from the sync check and 4 or 9 from the ReWe read,
                        // the same set as in First.
                        if (WaWiNext == _E_ADRESSE_NO_REC || ReWeRes == _E_REC_LOCKED || ReWeRes == _E_LOCK_ERROR)
                        {
                            if (PDBTable == DBTableTyp.Adresse_sync || PDBTable == DBTableTyp.Anschrift_sync) //för Adressen sehen das Problem anders aus.
                            {
                                try
                                {
                                    // A successful insert sets both move results to 0; an
                                    // exception is only recorded.
                                    if (InsertMissingRec() == _E_SUCCESS)
                                    {
                                        WaWiNext = _E_SUCCESS;
                                        ReWeRes = _E_SUCCESS;
                                    }
                                }
                                catch (Exception exception)
                                {
                                    ErrorStack.PutNewError(exception, "DataObj/Next:AutoSync", -1);
                                }
                            }
                            else
                            {
                                if (PDataAccess.CallingApp == Apps.WaWi)            //falls von der WaWi aus der Kleincodehandler bzw der WaWiMenupunkt aufgerufen wurde
                                {
                                    // For contacts the failing side's result is cleared instead of
                                    // inserting: when WaWi started the operation, the ReWe result
                                    // is cleared so the WaWi move decides.
                                    ReWeRes = _E_SUCCESS;
                                }
                                else                                                    //falls von der ReWe aus der Kleincodehandler bzw der ReWeMenupunkt aufgerufen wurde				
                                {
                                    // When ReWe started the operation, the WaWi move result is
                                    // cleared instead.
                                    WaWiNext = _E_SUCCESS;
                                }
                            }
                        }
                    }
                }

            }

            // External address fields are copied only when all three results are 0.
            if (UseExternAdresses && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe) && WaWiRes == _E_SUCCESS && WaWiNext == _E_SUCCESS && ReWeRes == _E_SUCCESS)
            {
                // A failed copy sets WaWiRes to RE_ERROR, so Next then returns -1.
                WaWiRes = LoadFieldsFromExtAdr();
            }

            // All three results must be 0; then the lock is toggled as in Read.
            if (((WaWiRes == _E_SUCCESS) && (WaWiNext == _E_SUCCESS) && (ReWeRes == _E_SUCCESS)))
            {
                if(!UseExternAdresses)
                {
                    try
                    {
                        if (LockingActive)
                        {
                            //Falls der Datensatz frei ist, wird er gesetzt
                            if (!LockHandler.IsLocked())
                                LockHandler.SetLock();
                            else //Falls der Datensatz nicht frei ist, wird er Gelesen (debugging)
                                LockHandler.FreeLock();
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj/Next:Lock",  CSReWawiError.RE_ERROR);
                        return _E_LOCKED;
                    }
                }
                return _E_SUCCESS;
            }
            // As in Read, -3 is passed through, -4 becomes 0 and any other failure becomes -1.
            if (ReWeRes == _E_FILE_FINISHED)
            {
                return _E_FILE_FINISHED;
            }
            else if (ReWeRes == _E_FILE_NEW)
            {
                return _E_SUCCESS;
            }
            return _E_FAIL;
        }

        /// <summary>
        /// Moves the address cursor one record back; it mirrors Next with descending queries and
        /// the relative read LesenRel(2) on the ReWe side. When IsEmpty is still true, the WaWi
        /// side is left alone and its results stay 0.
        /// </summary>
        public int Prev()
        {
            int WaWiRes = 0;
            int WaWiPrev = 0;
            int ReWeRes = 0;
            // Becomes false when the WaWi side stays in place, so the ReWe side reads ReWeRecID
            // again.
            bool boolNoSeekAdresse = true;

            switch (PDBTable)
            {
                case DBTableTyp.Adresse_sync:
                    if (WriteToApp(Apps.WaWi))
                    {
                        try
                        {
                            // Before any record has been loaded there is no current ID to go back
                            // from.
                            if (!IsEmpty)
                            {
                                string AdrID = Field("ID").AsText;
                                WaWiDataObj.Close();
                                // Fetches the largest AdressID below the current one.
                                WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse WHERE AdressID < \"" + SqlText(AdrID) + "\" ORDER BY AdressID DESC";
                                WaWiRes = WaWiDataObj.Open();
                                if (WaWiRes == _E_SUCCESS)
                                {
                                    string PrevAdrID = "";
                                    object outValue = "";
                                    int notused = 0;
                                    if ((WaWiDataObj.GetField("AdressID", ref outValue, ref notused) == _E_SUCCESS) && (outValue != null))
                                        PrevAdrID = outValue.ToString();
                                    else
                                        PrevAdrID = "";
                                    // Reaching "Mandant" or an empty ID going backwards is treated
                                    // like the start of the table.
                                    if (PrevAdrID == "Mandant" || PrevAdrID == "")
                                    {
                                        WaWiRes = _E_WAWI_FILE_FINISHED;
                                    }
                                }

                                // At the start, the current address is opened again with <=, so
                                // Prev stays in place.
                                if(WaWiRes == _E_WAWI_FILE_FINISHED)
                                {
                                    boolNoSeekAdresse = false;

                                    WaWiDataObj.Close();
                                    // The <= query returns the current address again.
                                    WaWiDataObj.SQL = "SELECT TOP 1 * FROM Adresse WHERE AdressID <= \"" + SqlText(AdrID) + "\" ORDER BY AdressID DESC";
                                    WaWiRes = WaWiDataObj.Open();
                                    if (WaWiRes != _E_SUCCESS)
                                    {
                                        ErrHandler ErrMessage = new ErrHandler();
                                        ErrMessage.WriteErr("Err in SQL:" + WaWiDataObj.SQL + " /DataObj.Prev.Adresse_sync.Apps.WaWi");
                                    }

                                }

                                // The result of the move goes into WaWiPrev, which decides success
                                // below.
                                WaWiPrev = WaWiRes;
                            }
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Prev.Adresse_sync.Apps.WaWi",  -1);
                            WaWiPrev = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Prev:Adresse_sync.Apps.WaWi");
                    }
                    if (WriteToApp(Apps.ReWe))
                    {
                        try
                        {
                            // External addresses use a fresh object that is first placed on the
                            // last-read address; the result of this placement is not kept.
                            if (UseExternAdresses)
                            {
                                ReWeDataObj = PDataAccess.SOK.NeuAdresse();
                                ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(ReWeRecID);
                            }

                            // Reads the same address again when the WaWi side stayed in place.
                            if(boolNoSeekAdresse==false)
                            {
                                ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(ReWeRecID);
                            }
                            else
                            {
                                // Otherwise the ReWe side moves back with LesenRel(2).
                                ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).LesenRel(2);
                            }

                            if (ReWeRes == _E_SUCCESS)
                                ReWeRecID = ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;
                            else
                                ReWeRecID = "";
                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj.Prev.Adresse_sync.Apps.ReWe",  -1);
                            ReWeRes = CSReWawiError.RE_ERROR;
                        }
                        LogHandler LogMessage = new LogHandler();
                        LogMessage.WriteLog("DataObj/Prev:Adresse_sync.Apps.ReWe");
                    }
                    //AutoSync
                    if (WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                    {
                        //falls beide Datensätze gefunden wurden, wird geprüft 
                        //ob der ReweRecord wirklich von der WaWi erzeugt wurde: 
                        //wenn AdressID != Kundennr: Dann den Kundennr Datensaz aus der ReWe holen
                        try
                        {
                            object outValue = "";
                            int notused = 0;
                            bool IDisEqual = false;

                            if (WaWiDataObj.GetField("AdressID", ref outValue, ref notused) == _E_SUCCESS)
                                IDisEqual = outValue.ToString() == ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;


                            // Same sync check as in Next, with WaWiPrev taking the WaWi result.
                            if (PDataAccess.CallingApp == Apps.WaWi)
                            {
                                if (IDisEqual == false)
                                {
                                    if (outValue.ToString() != "Mandant")   //Mandantenadressen unterscheiden 
                                    {
                                        ReWeRes = ((Interop.FibuSDK.Adresse)ReWeDataObj).Lesen(outValue.ToString());
                                        if (ReWeRes == _E_SUCCESS)
                                        {
                                            ReWeRecID = ((Interop.FibuSDK.Adresse)ReWeDataObj).ID;
                                        }
                                        else
                                            ReWeRecID = "";

                                        if (UseExternAdresses && ReWeRes != _E_SUCCESS)
                                        {
                                            ReWeRes = _E_FILE_FINISHED;
                                        }
                                    }
                                    else
                                        ReWeRes = _E_FILE_NEW;
                                }
                            }
                            else if (PDataAccess.CallingApp == Apps.ReWe)
                            {
                                // When ReWe started the operation and the IDs differ, WaWiPrev
                                // becomes 1 if the WaWi table has no row with the ReWe ID.
                                if (IDisEqual == false)
                                {
                                    FaktNT.IDataObj m_DataObj = Common.GetBaseDataObj("DataObj");
                                    m_DataObj.Init(PDataAccess.WaWiMandant);
                                    m_DataObj.SQL = "SELECT AdressID FROM Adresse WHERE AdressID = \"" + SqlText(((Interop.FibuSDK.Adresse)ReWeDataObj).ID) + "\"";
                                    m_DataObj.Open();
                                    if (m_DataObj.RecordCount == 1)
                                    {
                                        WaWiPrev = _E_SUCCESS;
                                    }
                                    else
                                    {
                                        WaWiPrev = _E_ADRESSE_NO_REC;
                                    }
                                    m_DataObj.Close();
                                    m_DataObj.Free();
                                }
                            }

                        }
                        catch (Exception exception)
                        {
                            ErrorStack.PutNewError(exception, "DataObj/Prev.Adresse_sync.SyncCheck",  -1);
                            WaWiPrev = _E_SUCCESS;
                            ReWeRes = _E_SUCCESS;
                        }
                    }
                    break;
                case DBTableTyp.Kontakt_sync:
                    MessageBox.Show("Kontakt wurden noch nicht implementiert!");
                    break;
                case DBTableTyp.Anschrift_sync:
                    MessageBox.Show("Anschrift wurden noch nicht implementiert!");
                    break;
                case DBTableTyp.PKDebi_sync:
                    MessageBox.Show("PKDebi wurden noch nicht implementiert!");
                    break;
                case DBTableTyp.PKKredi_sync:
                    MessageBox.Show("PKKredi wurden noch nicht implementiert!");
                    break;
                default:
                    break;
            }

            // Auto-sync in Prev is limited to Adresse_sync, the same as in First.
            if (AutoSyncActive == true)
            {
                if (PDBTable == DBTableTyp.Adresse_sync && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe))
                {
                    if (PDataAccess.CallingApp == Apps.WaWi && WaWiPrev == _E_SUCCESS || (PDataAccess.CallingApp == Apps.ReWe && ReWeRes == _E_SUCCESS))
                    {
                        // Example: CallingApp is WaWi, WaWiPrev 0 and the ReWe read returned 4, so
                        // the missing ReWe address is inserted.
                        if (WaWiPrev == _E_ADRESSE_NO_REC || ReWeRes == _E_REC_LOCKED || ReWeRes == _E_LOCK_ERROR)
                        {
                            try
                            {
                                if (InsertMissingRec() == _E_SUCCESS)
                                {
                                    WaWiPrev = _E_SUCCESS;
                                    ReWeRes = _E_SUCCESS;
                                }
                            }
                            catch (Exception exception)
                            {
                                ErrorStack.PutNewError(exception, "DataObj/Prev:AutoSync", -1);
                            }
                        }
                    }
                }
            }

            // A failed external copy sets WaWiRes to RE_ERROR and makes Prev return -1.
            if (UseExternAdresses && WriteToApp(Apps.WaWi) && WriteToApp(Apps.ReWe) && WaWiRes == _E_SUCCESS && WaWiPrev == _E_SUCCESS && ReWeRes == _E_SUCCESS)
            {
                WaWiRes = LoadFieldsFromExtAdr();
            }

            // All three results must be 0; then the lock is toggled as in Next.
            if (((WaWiRes == _E_SUCCESS) && (WaWiPrev == _E_SUCCESS) && (ReWeRes == _E_SUCCESS)))
            {
                if(!UseExternAdresses)
                {
                    try
                    {
                        if (LockingActive)
                        {
                            //Falls der Datensatz frei ist, wird er gesetzt
                            if (!LockHandler.IsLocked())
                                LockHandler.SetLock();
                            else //Falls der Datensatz nicht frei ist, wird er Gelesen (debugging)
                                LockHandler.FreeLock();
                        }
                    }
                    catch (Exception exception)
                    {
                        ErrorStack.PutNewError(exception, "DataObj/Prev:Lock",  -1);
                        return _E_LOCKED;
                    }
                }
                return _E_SUCCESS;
            }
            // Same mapping of -3 and -4 as in Next.
            if (ReWeRes == _E_FILE_FINISHED)
            {
                return _E_FILE_FINISHED;
            }
            else if (ReWeRes == _E_FILE_NEW)
            {
                return _E_SUCCESS;
            }
            return _E_FAIL;
        }

        /// <summary>
        /// Empties the current record through a new record set and keeps IsEmpty in line with its
        /// result.
        /// </summary>
        public int Empty()
        {
            int Return = RecSet().Empty();

            // A result of 0 sets IsEmpty, so the next Next call starts again from the beginning.
            if (Return == 0)
                IsEmpty = true;
            else
                IsEmpty = false;

            return Return;
        }
        /// <summary>
        /// Each call returns a new browser bound to this object.
        /// </summary>
        public DataObjBrowser Browser()
        {
            return new DataObjBrowser(this);
        }
        /// <summary>
        /// Each call builds a new record set bound to this object; InsertMissingRec and Empty rely
        /// on this.
        /// </summary>
        public DataObjRecSet RecSet()
        {
            return new DataObjRecSet(this);
        }
        /// <summary>
        /// Each call creates a new field accessor for the name, so LoadFieldsFromExtAdr creates one
        /// per field it copies.
        /// </summary>
        public DataObjField Field(string Name)
        {
            return new DataObjField(Name, this);
        }

        /// <summary>
        /// Lets the user pick an address in the ReWe address browser and returns its number, or ""
        /// when the browser does not return 0. Only Adresse_sync is handled; any other table shows
        /// a message box and returns "".
        /// </summary>
        public string BrowseInExtern()
        {
            //Angelegt für die Auswahl von Adressen über den BrowseCode
            string value = "";
            if (PDBTable == DBTableTyp.Adresse_sync)
            {
                // A separate address object is used, so ReWeDataObj keeps its current record.
                object Adress = PDataAccess.SOK.NeuAdresse();
                // Browser("") opens the browser without a preset search text.
                if (((Interop.FibuSDK.Adresse)Adress).Browser("") == _E_SUCCESS)
                {
                    // Info with index 0 gives the chosen address's number.
                    value=((Interop.FibuSDK.Adresse)Adress).Info(_AdrInfo_KdNr);
                }
                else
                    value = "";
            }
            else
                MessageBox.Show("Übergebener DBTableTyp ist nicht implementiert!");

            return value;
        }

        /// <summary>
        /// Frees every lock this object holds and releases the FibuSDK object at once; WaWiDataObj
        /// stays open until the finalizer runs.
        /// </summary>
        public void Close()
        {
            // Locks are freed before the object is released.
            if (LockingActive)
                LockHandler.FreeAllLocks();

            if (ReWeDataObj != null)
            {
                // ReleaseComObject runs only for real COM objects.
                if (Marshal.IsComObject(ReWeDataObj)) Marshal.ReleaseComObject(ReWeDataObj);
                ReWeDataObj = null;
            }
        }

		/// <summary>
		/// Runs only when the object is garbage collected: it closes and frees the FaktNT object,
		/// and releases the FibuSDK object if Close did not already do so.
		/// </summary>
		~DataObj()
		{
			// Close and Free are both called before the reference is dropped.
			if (WaWiDataObj != null)
			{
				WaWiDataObj.Close();
				WaWiDataObj.Free();
				WaWiDataObj = null;
			}
			// After Close, ReWeDataObj is null, so it is not released a second time here.
			if (ReWeDataObj != null)
			{
				if (Marshal.IsComObject(ReWeDataObj)) Marshal.ReleaseComObject(ReWeDataObj);
				ReWeDataObj = null;
			}
		}
	}
}
