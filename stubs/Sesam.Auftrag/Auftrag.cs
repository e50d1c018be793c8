// Stand-in for the host order program's library Sesam.Auftrag: the module with its settings, the
// company's database connection (OLE DB), the article-group browser and the article parameters.
// The settings are the host's: HKCU "Software\BELVARA Software\5.0\Auftrag", values "ConnectionString"
// (OLE DB connection string of the company database) and "MandantId" (current company id).
using System;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.Win32;
using Sesam.Common;
using TorroVel.Data;

namespace Sesam.Common
{
    /// <summary>The order program's company database.</summary>
    public class Database
    {
        public Database(string connectionString, int mandantId)
        {
            ConnectionString = connectionString;
            MandantId = mandantId;
        }

        public string ConnectionString { get; private set; }
        public int MandantId { get; private set; }
    }
}

namespace Sesam.Auftrag
{
    public class Module
    {
        const string SettingsKey = @"Software\BELVARA Software\5.0\Auftrag";
        Database database;

        /// <summary>Reads the order program's settings (connection string and current company).</summary>
        public void LoadSettings()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey))
            {
                if (key == null)
                    throw new InvalidOperationException("Keine Einstellungen unter HKCU\\" + SettingsKey + ".");
                database = new Database(Convert.ToString(key.GetValue("ConnectionString", "")), Convert.ToInt32(key.GetValue("MandantId", 0)));
            }
        }

        public Database GetDatabase()
        {
            if (database == null)
                LoadSettings();
            return database;
        }
    }

    /// <summary>The current company of the order program.</summary>
    public class Mandant
    {
        readonly Module module;
        public int m_MandantId;

        public Mandant(Module module) { this.module = module; }

        /// <summary>An open connection to the company database.</summary>
        public OleDbConnection GetConnection()
        {
            var conn = new OleDbConnection(module.GetDatabase().ConnectionString);
            conn.Open();
            return conn;
        }

        public int GetCurrentMandantId() { return module.GetDatabase().MandantId; }
    }

    /// <summary>Browses the article groups (table Warengruppe); the caller's filter gives the order.</summary>
    public class Warengruppe : DataBrowser
    {
        public class Data : DataRecord
        {
            public string Bezeichnung;

            public Data() { m_TableName = "Warengruppe"; }

            public override void ReadData(DbDataReader reader) { Bezeichnung = DataBrowser.GetSafeString(reader, "Bezeichnung"); }
        }

        public Data m_Data = new Data();

        public Warengruppe(Module module) : base(string.Empty)
        {
            m_BaseData = m_Data;
        }
    }
}

namespace Sesam.Auftrag.MandantData
{
    /// <summary>An article's key columns, handed to queries as OLE DB parameters.</summary>
    public class Artikel
    {
        readonly Database database;

        public Artikel(Database database) { this.database = database; }

        public string Artikelnr;
        public string Warengruppe;

        public OleDbParameter Parameter__ArtikelNr() { return new OleDbParameter("ArtikelNr", OleDbType.VarWChar) { Value = (object)Artikelnr ?? DBNull.Value }; }

        public OleDbParameter Parameter__Warengruppe() { return new OleDbParameter("Warengruppe", OleDbType.VarWChar) { Value = (object)Warengruppe ?? DBNull.Value }; }
    }
}
