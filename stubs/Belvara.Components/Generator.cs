// Stand-in for the accounting host's add-in SDK (Belvara.Components): the report generator contract.
// The host's report writer asks a generator for rows (GenFirstData/GenNextData) and, per row, for the
// values of the layout's item codes (GenPrintItem), which the generator hands back through the writer.
using System;

namespace Belvara.Components
{
    /// <summary>The host's report writer as a generator sees it.</summary>
    public interface IReportWriter
    {
        IBelvaraModule Module { get; }
        /// <summary>Layout (header) file of the report being printed.</summary>
        string HeaderFile { get; }
        /// <summary>Parameter number and text of the item being asked for.</summary>
        int ParmNo { get; }
        string ParmStr { get; }
        void SetTableLocation(string table, string location);
        void PutString(string value);
        void PutMoney(decimal value);
        void PutDate(DateTime value);
    }

    /// <summary>Base of report generators.</summary>
    public abstract class GeneratorBase
    {
        /// <summary>The writer that drives this generator; set by GenInitialize.</summary>
        protected IReportWriter writer;

        protected GeneratorBase() { }

        /// <summary>Called by the host before the dialog: hands in the report writer.</summary>
        public virtual void GenInitialize(IReportWriter reportWriter) { writer = reportWriter; }

        public virtual bool DoUserDialog() { return true; }
        public virtual void GenUninitialize() { writer = null; }
        public virtual void GenStartPage() { }
        public virtual void GenEndPage() { }
        public virtual bool GenFirstData() { return false; }
        public virtual bool GenNextData() { return false; }
        /// <summary>Items no generator knows print empty; 0 = handled.</summary>
        public virtual int GenPrintItem(int Code)
        {
            if (writer != null) writer.PutString(string.Empty);
            return 0;
        }
    }

    /// <summary>Account balance reader for the host's expert system.</summary>
    public interface IAccountSaldo
    {
        void Initialize(string DataPath);
        bool ReadAccount(string Account);
        DateTime Date { get; }
        double Saldo { get; }
    }
}

namespace Belvara.Components
{
    /// <summary>One entry of an e-banking delivery list.</summary>
    public interface IShipmentFile
    {
        string ShipmentID { get; }
        string ContentType { get; }
        string SenderID { get; }
        string State { get; }
    }

    /// <summary>One entry of a Yellow Bill delivery report.</summary>
    public interface IShipmentFileYB
    {
        string DeliveryDate { get; }
        string FileType { get; }
        string Count { get; }
    }

    public interface IShipmentListReader
    {
        int Read(string FileName);
        IShipmentFile this[int itemIndex] { get; }
    }

    public interface IShipmentListReaderYB
    {
        int Read(string FileName);
        IShipmentFileYB this[int itemIndex] { get; }
    }
}
