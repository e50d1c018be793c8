using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Drawing.Printing;
using System.IO;
using System.Collections.Generic;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Shared;
using Infragistics.Excel;

//*****************************************************************************
//* Definitions and help values used by DataAccess and DataObj                *
//*****************************************************************************

namespace ElnoLix
{
#if STALE_DATAFIELDTYPE // the fuller DataFieldType in Interop/FibuSDK/FibuSDK.cs is built
    enum DataFieldType { Text, Currency, Mixed, Time, Num }
#endif

    //*****************************************************************************
    //* A DataField value used in DataObj-Class. This data are loaded from a      *
    //*  Value-File                                                    * 
    //*****************************************************************************
    struct SDataField
    {
        public string Name;         // Display name
        public DataFieldType Typ;   // DataTyp of the field
        public int Lg;              // Number of values
        public Apps Source;         // Source of the value

        public string WaWiName;     // WaWi - Client name for field
        public string ReWeName;     // ReWe - Client name for field

        public void SetValues(string _Name, DataFieldType _Typ, int _Lg, Apps _Source, string _WaWiName, string _ReWeName)
        {
            Name = _Name;
            Typ = _Typ;
            Lg = _Lg;

            Source = _Source;
            WaWiName = _WaWiName;
            ReWeName = _ReWeName;
        }
    }

    //*****************************************************************************
    //* DataAccessClass for using the FaktNT.dll and FibuSDK.dll by open a         *
    //*  FaktNT-Mandant and logged on to a FibuNT - Mandant with the SOK consol    *
    //*****************************************************************************

    /// <summary>
    /// The main class DataAccess init all parameters, set pathes to ElnoLix and open and logged in the
    /// neccessary instaces. 
    /// </summary>
    [
        System.Runtime.InteropServices.ComVisible(true),
        System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None),
        Guid("4755867C-22EE-4758-B3A7-2FDB2F2CA8C3"),
        ProgId("ElnoLix.DataAccess")
    ]

    public sealed class DataAccess : IDataAccess
    {

        public FaktNT.OLESrv WaWiOLE;
        public Interop.FibuSDK.OMandant SOK;

        private string FReWeMandant = "";
        private string FReWePasswort = "";
        private string FReWeVersion = "";
        private string FWaWiMandant = "";
        private string FWaWiPasswort = "";
        private string FLoggedUser = "";

        private ReWeLoginType FReWeLoginArt = ReWeLoginType.FIBUNT;

        private Apps FCallerApp;

        private string _WaWiPfadinRewe = "";
        private string _WaWiPWinRewe = "";
        private string _LastRewePfad = "";
        private string _LastPWRewe = "";


        private bool FWaWiExist;

        private List<DataObj> DataObjectsInUse = new List<DataObj>();

        //*************************** Begin of properties ****************************

        public Apps CallingApp
        {
            get
            {
                return FCallerApp;
            }
            set
            {
                FCallerApp = value;
            }
        }

        public string ReWeMandant
        {
            get
            {
                return FReWeMandant;
            }
            set
            {
                if (value == null)
                    FReWeMandant = "";
                else
                    FReWeMandant = value;
                if (FReWeMandant.EndsWith("\\"))
                    FReWeMandant = FReWeMandant.Substring(0, FReWeMandant.Length - 1);
            }
        }

        public string ReWePasswort
        {
            get
            {
                return FReWePasswort;
            }
            set
            {
                if (value == null)
                    FReWePasswort = "";
                else
                    FReWePasswort = value;
            }
        }

        public string ReWeVersion
        {
            get
            {
                return FReWeVersion;
            }
            set
            {
                if (value == null)
                    FReWeVersion = "";
                else
                    FReWeVersion = value;
            }
        }

        public string WaWiMandant
        {
            get
            {
                return FWaWiMandant;
            }
            set
            {
                if (value == null)
                    FWaWiMandant = "";
                else
                    FWaWiMandant = value;
                if (FWaWiMandant.EndsWith("\\"))
                    FWaWiMandant = FWaWiMandant.Substring(0, FWaWiMandant.Length - 1);
                FWaWiExist = FWaWiMandant != "";
            }
        }

        public string WaWiPasswort
        {
            get
            {
                return FWaWiPasswort;
            }
            set
            {
                if (value == null)
                    FWaWiPasswort = "";
                else
                    FWaWiPasswort = value;
            }
        }

        public string LoggedUser
        {
            get
            {
                return FLoggedUser;
            }
            set
            {
                FLoggedUser = value;
            }
        }

        public ReWeLoginType ReWeLoginArt
        {
            get
            {
                return FReWeLoginArt;
            }
            set
            {
                FReWeLoginArt = value;
            }
        }
        public bool UseExternAdresses
        {
            get
            {
                try
                {
                    if (ReWeMandant != "")
                    {
                        if (SOK == null)
                        {
                            SOK = new Interop.FibuSDK.OMandant();
                            SOK.Login((short)ReWeLoginArt, ReWeMandant, ReWePasswort);
                        }

                        Interop.FibuSDK.Adresse _Adr;
                        _Adr = (Interop.FibuSDK.Adresse)SOK.NeuAdresse();
                        if (_Adr.IstIntern == true)
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception Er)
                {

                    ErrHandler _Err = new ErrHandler();
                    _Err.WriteErr(Er, "DataAccess/UseExternAdresses/->Create ReWeMandant:" + ReWeMandant);
                    return false;
                }

            }
        }



        //*********************** End of properties ********************************


        /// <summary>
        /// -------------------- Change FibuNT - Password from WaWi
        /// </summary>
        /// <param name="mandant"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>

        public int FromWaWiChangeRewePWD(string mandant, string pwd)
        {
            int ret = -1;
            try
            {
                _LastRewePfad = "";
                _LastPWRewe = "";

                FaktNT.IDataObj _dataObj = Common.GetBaseDataObj("DataObj");
                _dataObj.Init(mandant);
                String buf = "";
                for (int i = 0; i < pwd.Length; i++)
                {
                    buf = buf + ((char)(pwd[i] + 1)).ToString();
                }
                _dataObj.SQL = "update Mitarbeiter set PasswortBelvara=\"" + SqlText(buf) + "\" where Name=\"Admin\"";
                ret = _dataObj.Execute();
                _dataObj.Close();
                _dataObj.Free();
                _dataObj = null;
                LogHandler _Log = new LogHandler();
                _Log.WriteLog("DataAccess/WaWiChangeRewePWD:Ok");

            }
            catch (Exception Er)
            {
                ErrHandler _Err = new ErrHandler();
                _Err.WriteErr(Er, "DataAccess/WaWiChangeRewePWD:" + Er.Message);
            }
            return ret;
        }


        /// <summary>
        /// Sets the path to the nt client in the belvara-database repspectively deletes it if no valid path is available.
        /// </summary>
        /// <param name="RewePfad">path to the folder where the data are located</param>
        /// <param name="AuftragsPfad">Path to BelvaraOrder-Database table "Mandant"</param>
        /// <returns>true if Belvara Mandat could be set</returns>
        public bool setReWeMandantinAuftrag(string RewePfad, string AuftragsPfad)
        {
            int ret = 0;
            try
            {
                _LastRewePfad = "";
                _LastPWRewe = "";

                FaktNT.IDataObj _dataObj = Common.GetBaseDataObj("DataObj");
                ret = _dataObj.Init(AuftragsPfad);
                if (ret == 0)
                {
                    _dataObj.SQL = "update mandat set BelvaraMandat = \"" + SqlText(RewePfad) + "\"";
                    ret = _dataObj.Execute();
                    _dataObj.Close();
                    _dataObj.Free();
                    _dataObj = null;
                    if (ret != 0)
                        return false;
                    else
                        return true;
                }
                else return false;

            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Sets the path to the nt-client in the belvara-database respectively deletes it if no valid path is available.
        /// </summary>
        /// <param name="AuftragsPfad">Path to the folder where the data are located</param>
        /// <returns>true if Belvara Mandat could be deleted</returns>
        public bool deleteReWeMandantInAuftrag(string AuftragsPfad)
        {
            int ret = 0;
            try
            {
                _LastRewePfad = "";
                _LastPWRewe = "";

                FaktNT.IDataObj _dataObj = Common.GetBaseDataObj("DataObj");
                ret = _dataObj.Init(AuftragsPfad);
                _dataObj.SQL = "update mandat set BelvaraMandat = \"4755867C-22EE-4758-B3A7-2FDB2F2CA8C3\"";
                ret = _dataObj.Execute();
                _dataObj.Close();
                _dataObj.Free();
                if (ret != 0)
                    return false;
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Sets the path to the nt-client in the belvara-database respectively deletes it if no valid path is available.
        /// </summary>
        /// <param name="RewePfad">path to the folder where the data are located</param>
        /// <param name="AuftragsPfad">Path to BelvaraOrder-Database table "Mandant"</param>
        /// <returns>true if Belvara Path in Rewe could be set</returns>
        public bool setAuftragMandantInReWe(string RewePfad, string AuftragsPfad)
        {
            _LastRewePfad = "";
            _LastPWRewe = "";

            try
            {
                if (RewePfad != "")
                {
                    if (SOK == null)
                        SOK = new Interop.FibuSDK.OMandant();
                    else
                        SOK.Logout();
                    if (String.IsNullOrEmpty(ReWePasswort))
                        ReWePasswort = "";
                    short ret = SOK.Login((short)ReWeLoginArt, RewePfad, ReWePasswort);
                    bool tRet = false;
                    if (ret == 0)
                    {
                        Int16 Section = 700;
                        Int16 Entry = 8;
                        if (SOK.IniSchreiben(Section, Entry, AuftragsPfad) == true)
                        {
                            tRet = true;
                            ReadAuftragsKonfigVonReWe(RewePfad, ReWePasswort, false);
                        }
                    }
                    return tRet;
                }

            }
            catch
            {
                if (SOK != null)
                {
                    SOK.Logout();
                    if (Marshal.IsComObject(SOK)) Marshal.ReleaseComObject(SOK);
                    SOK = null;
                    GC.Collect();
                }
                return false;
            }

            return false;
        }


        /// <summary>
        /// Sets the path to the nt-client in the belvara-database repspectively deletes it if no valid path is available.
        /// </summary>
        /// <param name="RewePfad">path to the folder where the data are located</param>
        /// <returns>true if Belvara Path in Rewe could be deleted</returns>
        public bool deleteAuftragMandantInRewe(string RewePfad, string PWRewe)
        {
            _LastRewePfad = "";
            _LastPWRewe = "";

            if (RewePfad != "4755867C-22EE-4758-B3A7-2FDB2F2CA8C3")
            {
                try
                {
                    if (RewePfad != "")
                    {
                        if (SOK == null)
                            SOK = new Interop.FibuSDK.OMandant();
                        else
                            SOK.Logout();
                        int ret;
                        ret = SOK.Login((short)ReWeLoginArt, RewePfad, PWRewe);
                        if (ret == -1)
                            ret = SOK.Login((short)ReWeLoginArt, RewePfad, "");

                        bool tRet = false;
                        if (ret == 0)
                        {
                            ReWePasswort = SOK.Passwort;
                            Int16 Section = 700;
                            Int16 Entry = 8;
                            if (SOK.IniSchreiben(Section, Entry, "") == true)
                            {
                                tRet = true;
                            }
                        }
                        SOK.Logout();
                        Application.DoEvents();
                        if (SOK != null)
                        {
                            if (Marshal.IsComObject(SOK)) Marshal.ReleaseComObject(SOK);
                        }
                        SOK = null;
                        GC.Collect();
                        return tRet;
                    }
                    else
                        return false;
                }
                catch
                {
                    return false;
                }
            }
            else return true;
        }


        /// <summary>
        /// -------------------- Return the Auftrag - Pfad for the ReWe - Mandant  
        /// </summary>
        /// <param name="RewePfad"></param>
        /// <returns>empty string or Pfad</returns>
        public string getAuftragsPfadVonReWe(string RewePfad, string PWRewe)
        {
            if ((RewePfad != _LastRewePfad) || (PWRewe != _LastPWRewe))
                ReadAuftragsKonfigVonReWe(RewePfad, PWRewe, true);
            return _WaWiPfadinRewe;
        }

        public string getAuftragsPWVonReWe(string ReWePfad, string PWRewe)
        {
            if ((ReWePfad != _LastRewePfad) || (PWRewe != _LastPWRewe))
                ReadAuftragsKonfigVonReWe(ReWePfad, PWRewe, true);
            return _WaWiPWinRewe;

        }


        /// <summary>
        /// -------------------- Return the ReWe - Pfad for the Auftrag - Mandant
        /// </summary>
        /// <param name="AuftragsPfad"></param>
        /// <returns>empty string or Pfad</returns>
        public string getReWePfadVonAuftrag(string AuftragsPfad)
        {
            string Pfad;
            try
            {

                FaktNT.IDataObj _dataObj = Common.GetBaseDataObj("DataObj");
                if (_dataObj.Init(AuftragsPfad) == 0)
                {
                    _dataObj.SQL = "SELECT BelvaraMandat FROM Mandat";
                    _dataObj.Open();
                    Object buffer = "";
                    int bufferLength = 0;
                    if ((_dataObj.GetField("BelvaraMandat", ref buffer, ref bufferLength) == 0) && (buffer != null))
                        Pfad = buffer.ToString();
                    else
                        Pfad = "";
                    _dataObj.Close();
                    _dataObj.Free();
                    _dataObj = null;
                    return Pfad;
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// -------------------- Return the ReWe - Password for the Auftrag - Mandant
        /// </summary>
        /// <param name="AuftragsPfad"></param>
        /// <returns>empty string or Password</returns>
        public string getReWePWVonAuftrag(string AuftragsPfad)
        {
            try
            {
                String tRet;
                FaktNT.IDataObj _dataObj = Common.GetBaseDataObj("DataObj");
                if (_dataObj.Init(AuftragsPfad) == 0)
                {
                    _dataObj.SQL = "SELECT PasswortBelvara FROM Mitarbeiter WHERE Name = \"Admin\"";
                    _dataObj.Open();
                    int anzahl = _dataObj.RecordCount;
                    Object buffer = "";
                    int bufferLength = 0;
                    if ((_dataObj.GetField("PasswortBelvara", ref buffer, ref bufferLength) == 0) && (buffer != null))
                        tRet = buffer.ToString();
                    else
                        tRet = "";
                    _dataObj.Close();
                    _dataObj.Free();
                    _dataObj = null;
                    if (tRet.Equals("") == false)
                    {
                        String rwert = "";
                        for (int i = 0; i < tRet.Length; i++)
                        {
                            rwert = rwert + System.Convert.ToChar(Convert.ToByte(tRet[i]) - 1);
                        }
                        tRet = rwert;
                    }
                    return tRet;
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// -------------------- Return the ReWeVersion for the ReWe - Mandant
        /// </summary>
        /// <param name="RewePfad"></param>
        /// <returns>empty string or Version</returns>
        public string getReWeVersion(string RewePfad, string PWRewe)
        {
            if ((RewePfad != _LastRewePfad) || (PWRewe != _LastPWRewe))
                ReadAuftragsKonfigVonReWe(RewePfad, PWRewe, true);

            return ReWeVersion;
        }


        /// <summary>
        /// -------------------- returns the DataOjbect for different access to the DataObject
        /// </summary>
        /// <param name="_DBTableTyp"></param>
        /// <returns></returns>

        public DataObj DataObject(DBTableTyp _DBTableTyp)
        {

            if (SOK == null)
            {
                try
                {
                    if (ReWeMandant != "")
                    {
                        SOK = new Interop.FibuSDK.OMandant();
                        SOK.Login((short)ReWeLoginArt, ReWeMandant, ReWePasswort);
                        LogHandler _Log = new LogHandler();
                        _Log.WriteLog("DataAccess/DataObj/->ReWeMandant:" + ReWeMandant);
                    }
                }
                catch (Exception Er)
                {

                    ErrHandler _Err = new ErrHandler();
                    _Err.WriteErr(Er, "DataAccess/DataObj/->Create ReWeMandant:" + ReWeMandant);
                }

            }
            DataObj ret = new DataObj(this, _DBTableTyp);
            DataObjectsInUse.Add(ret);
            return ret;
        }



        public LockHandlerClass LockHandler(DBTableTyp _DBTableTyp, string WaWiMandant, string WaWiPasswort)
        {
            return new LockHandlerClass(_DBTableTyp, WaWiMandant, WaWiPasswort);
        }


        public ElnoLix.LagerCheck.LagerCheck LagerCheck()
        {
            return new ElnoLix.LagerCheck.LagerCheck(WaWiMandant, WaWiPasswort);
        }

        public ElnoLix.LagerCheck.LagerCheckData LagerCheckData()
        {
            return new ElnoLix.LagerCheck.LagerCheckData(WaWiMandant, WaWiPasswort);
        }


        public ElnoLix.DataBrowser.ObjDataBrowser ObjDataBrowser()
        {
            return new ElnoLix.DataBrowser.ObjDataBrowser(WaWiMandant, WaWiPasswort);
        }

        public void Close()
        {
            _LastRewePfad = "";
            _LastPWRewe = "";

            foreach (DataObj _d in DataObjectsInUse)
            {
                if (_d.WaWiDataObj != null)
                {
                    _d.WaWiDataObj.Close();
                    _d.WaWiDataObj.Free();
                    _d.WaWiDataObj = null;
                }
            }

            Common.FreeStartUpIni();
            Common.FreeMandantIni();

            if (WaWiOLE != null)
            {
                WaWiOLE.MandantLogout();
                WaWiOLE.EngineClose();
            }

            if (SOK != null)
            {
                SOK.Logout();

                if (SOK != null)
                {
                    if (Marshal.IsComObject(SOK)) Marshal.ReleaseComObject(SOK);
                }
                SOK = null;
            }

            GC.Collect();
        }

        //--------
        //-------- Help methods
        //--------

        private static string SqlText(string value)
        {
            if (value == null)
                return "";
            return value.Replace("\"", "\"\"");
        }

        private void ReadAuftragsKonfigVonReWe(string RewePfad, string PWRewe, bool withInit)
        {
            _LastRewePfad = "";
            _LastPWRewe = "";
            _WaWiPfadinRewe = "";
            _WaWiPWinRewe = "";
            ReWeVersion = "";

            if (RewePfad != "")
            {
                try
                {
                    Int16 Section = 0;
                    Int16 Entry = 0;
                    Int16 ret = 0;
                    if (withInit == true)
                    {
                        if (SOK == null)
                            SOK = new Interop.FibuSDK.OMandant();
                        else
                            SOK.Logout();

                        ret = SOK.Login((short)ReWeLoginArt, RewePfad, PWRewe);
                        if (ret == -1)
                            ret = SOK.Login((short)ReWeLoginArt, RewePfad, null);
                    }
                    if (ret == 0)
                    {
                        ReWePasswort = SOK.Passwort;
                    }
                    Section = 700;
                    Entry = 8;
                    _WaWiPfadinRewe = SOK.IniLesen(Section, Entry);
                    Section = 700;
                    Entry = 9;
                    _WaWiPWinRewe = SOK.IniLesen(Section, Entry);

                    if (SOK.IsSQLMandate)
                    {
                        ReWeVersion = "";
                    }
                    else
                    {
                        Section = 0;
                        Entry = -1;
                        ReWeVersion = SOK.IniLesen(Section, Entry);
                    }

                    _LastRewePfad = RewePfad;
                    _LastPWRewe = PWRewe;
                }
                catch
                {
                    if (SOK != null)
                    {
                        SOK.Logout();
                        if (Marshal.IsComObject(SOK)) Marshal.ReleaseComObject(SOK);
                        SOK = null;
                        GC.Collect();
                    }
                }
            }

        }

    }



}
