// The members of the interop interfaces that the engine's callers do not use: the stand-in
// does not support them.
using System;

namespace obsaNexEngine
{
    public partial class EngineApplication
    {
        event global::obsaNex.IAppEvent_NotifyEventHandler global::obsaNex.IAppEvent_Event.Notify
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        global::obsaNex.Table global::obsaNex.IApplication.OpenTable(int TableId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Engine global::obsaNex.IApplication.CreateEngine(int EngId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Task global::obsaNex.IApplication.CreateTask(int TaskId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Workspace global::obsaNex.IApplication.OpenWorkspace(int WsId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Selection global::obsaNex.IApplication.CreateSelection()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.IApplication.HandleLowCom(int Selector, global::obsaNex.IStream pBuffer, object pChannel, ref int Result)
        {
            throw new NotSupportedException();
        }
    }

    public partial class EngineDocument
    {
        event global::obsaNex.IDocEvent_TableChangeEventHandler global::obsaNex.IDocEvent_Event.TableChange
        {
            add { throw new NotSupportedException(); }
            remove { throw new NotSupportedException(); }
        }

        void global::obsaNex.IDocument.HandleLowCom(int Selector, global::obsaNex.IStream pBuffer, object pChannel, ref int Result)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Table global::obsaNex.IDocument.OpenTable(int TblId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Task global::obsaNex.IDocument.CreateTask(int TaskId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Workspace global::obsaNex.IDocument.OpenWorkspace(int WsId)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.IDocument.StartTransaction()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.IDocument.EndTransaction()
        {
            throw new NotSupportedException();
        }
    }

    public partial class EngineVerif
    {
        void global::obsaNex.IVerif.Display()
        {
            throw new NotSupportedException();
        }
    }

    public partial class EngineXml
    {
        string global::PriraFen.WwrEngXml.GetVersion()
        {
            throw new NotSupportedException();
        }

        int global::PriraFen.WwrEngXml.GetNextVoucherNbr(System.DateTime VoucherDate, int VoucherNbr, int NbrId)
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.LockMasterData()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.UnlockMasterData()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.SetVATDate(int VoucherNbr, System.DateTime Date)
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.SetDexState(int HeaderId, int State)
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.SetDexHistory(string Xml)
        {
            throw new NotSupportedException();
        }

        string global::PriraFen.WwrEngXml.GetDexHistory()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.SetAppMode(global::PriraFen.eWwrAppMode Mode)
        {
            throw new NotSupportedException();
        }

        global::PriraFen.eWwrAppMode global::PriraFen.WwrEngXml.GetAppMode()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.SetImpExpState(global::PriraFen.eWwrImpExpState State)
        {
            throw new NotSupportedException();
        }

        global::PriraFen.eWwrImpExpState global::PriraFen.WwrEngXml.GetImpExpState()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.LockCurrentYearPeriod()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.UnlockCurrentYearPeriod()
        {
            throw new NotSupportedException();
        }

        void global::PriraFen.WwrEngXml.ClearVATDate(int LineId)
        {
            throw new NotSupportedException();
        }

        bool global::PriraFen.WwrEngXml.CreateBackup(string Path, string Name, bool AddDateTime)
        {
            throw new NotSupportedException();
        }

        bool global::PriraFen.WwrEngXml.LaunchYearChangeAssistant()
        {
            throw new NotSupportedException();
        }

        bool global::PriraFen.WwrEngXml.ClearRecycleBin()
        {
            throw new NotSupportedException();
        }

        string global::obsaNex.IEngine.GetVersion()
        {
            throw new NotSupportedException();
        }
    }

    public partial class CompanyTable
    {
        /// <summary>
        /// Enumerating this table through IEnumerable, as foreach does, throws
        /// NotSupportedException in this stub, whereas the .NET IEnumerable contract expects an
        /// enumerator back.
        /// </summary>
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        global::System.Collections.IEnumerator global::obsaNex.ITable.GetEnumerator()
        {
            throw new NotSupportedException();
        }

        object global::obsaNex.ITable.GetVal(int FieldId)
        {
            throw new NotSupportedException();
        }

        object global::obsaNex.ITable.GetValLC(int FieldId, int Ligne, int Col)
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.GetValRef(int FieldId)
        {
            throw new NotSupportedException();
        }

        string global::obsaNex.ITable.GetValRtf(int FieldId)
        {
            throw new NotSupportedException();
        }

        global::obsaNex.IImage global::obsaNex.ITable.GetValPict(int FieldId)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetVal(int FieldId, object Value)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetValLC(int FieldId, int Ligne, int Col, object Value)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetValRef(int FieldId, int Value)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetValRtf(int FieldId, string Value)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetValPict(int FieldId, global::obsaNex.IImage pPict)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.ClearVal(int FieldId, int Ligne, int Col)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.Clear(bool ClearUD)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.FillValList(int FieldId, global::obsaNex.Table pTable, int Opts)
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.PickupVal(int FieldId, global::obsaNex.ePickMode Options, ref string szDef)
        {
            throw new NotSupportedException();
        }

        string global::obsaNex.ITable.DoFieldAction(int FieldId, int Action)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.GetFieldDim(int FieldId, out int NbLines, out int NbCols)
        {
            NbLines = default(int);
            NbCols = default(int);
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.Prev()
        {
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.Last()
        {
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.ReadN(int N)
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.GetNFromUD(int UD)
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.GetUDFromN(int N)
        {
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.ReadUD(int UD)
        {
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.Read(global::obsaNex.eReadMode Mode, int Index)
        {
            throw new NotSupportedException();
        }

        bool global::obsaNex.ITable.Exists(int Index)
        {
            throw new NotSupportedException();
        }

        string global::obsaNex.ITable.IndexName(int Index, int NameType)
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.Write()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.Update()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.Delete()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.MakeEmpty()
        {
            throw new NotSupportedException();
        }

        int global::obsaNex.ITable.VerifyRecord(bool ShowErrors, out global::obsaNex.Verif ppVerif)
        {
            ppVerif = default(global::obsaNex.Verif);
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.StartTransaction()
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.EndTransaction()
        {
            throw new NotSupportedException();
        }

        global::obsaNex.Table global::obsaNex.ITable.InitLocTable(int FieldId)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.GetLocTable(int FieldId, global::obsaNex.Table pTable)
        {
            throw new NotSupportedException();
        }

        void global::obsaNex.ITable.SetLocTable(int FieldId, global::obsaNex.Table ppTable)
        {
            throw new NotSupportedException();
        }
    }
}
