/*
 * Static helpers for database setup, UI combo data and conversions. Init creates the price formula
 * table and then the price scheme table if they are absent, and fills two shared combo lists from
 * a resource string. The rest is null-tolerant conversion of database values, reading of the
 * VPTypen table, copying of an OleDb reader into a DataSet, and creation of the serial number
 * tables. Each database method opens its own connection from Program.g_SesamAMandant inside a
 * using block, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using SPIWRAP2;
using System.Windows.Forms;


namespace Kalkulation
{
    public class Tools
    {
        /// <summary>
        /// This list and the next are shared static state. They stay empty until Init runs, and
        /// each Init call clears and refills them, so repeated calls do not duplicate entries.
        /// </summary>
        public static List<CComBo> m_CComBo_Einkauspreis = new List<CComBo>();
        public static List<CComBo> m_CComBo_Verkauspreis = new List<CComBo>();
        /// <summary>
        /// Str_ComboTxt must split on '|' into at least seven parts. Indices 0 to 4 feed the
        /// purchase list and 5 to 6 feed the sales list. Fewer parts throw IndexOutOfRangeException
        /// after both tables have already been ensured.
        /// </summary>
        public static void Init()
        {
            // This call must run before the scheme table is created, because the scheme table's
            // foreign key on FormelID references WS_ARTPREISFORMEL.
            CreateFormelTableIfNotExist();
            CreateSchemeTableIfNotExist();
            string[] EP= Properties.Resources.Str_ComboTxt.Split('|');
            m_CComBo_Einkauspreis.Clear();
            // Both lists start with key 0 and empty text, so the keys of real entries begin at 1.
            // For example, key 3 here holds EP[2].
            m_CComBo_Einkauspreis.Add(new CComBo(0, ""));
            m_CComBo_Einkauspreis.Add(new CComBo(1, EP[0]));
            m_CComBo_Einkauspreis.Add(new CComBo(2, EP[1]));
            m_CComBo_Einkauspreis.Add(new CComBo(3, EP[2]));
            m_CComBo_Einkauspreis.Add(new CComBo(4, EP[3]));
            m_CComBo_Einkauspreis.Add(new CComBo(5, EP[4]));

            m_CComBo_Verkauspreis.Clear();
            m_CComBo_Verkauspreis.Add(new CComBo(0, ""));
            m_CComBo_Verkauspreis.Add(new CComBo(1, EP[5]));
            m_CComBo_Verkauspreis.Add(new CComBo(2, EP[6]));

        }

        /// <summary>
        /// DBNull and null both map to 0, so a NULL column reads as 0. Any other value goes to
        /// Convert and can still throw, for example FormatException for the text "abc".
        /// </summary>
        public static int ToInt32(object x)
        {
            if (x is System.DBNull || x == null)
                return 0;
            else
                return Convert.ToInt32(x);
        }
        public static decimal ToDecimal(object x)
        {
            if (x is System.DBNull || x == null)
                return 0;
            else
                return Convert.ToDecimal(x);
        }
        public static bool ToBoolean(object x)
        {
            if (x is System.DBNull || x == null)
                return false;
            else
                return Convert.ToBoolean(x);
        }
        /// <summary>
        /// NULL maps to default(DateTime), which is DateTime.MinValue, not to a nullable value.
        /// </summary>
        public static DateTime ToDateTime(object x)
        {
            if (x is System.DBNull || x == null)
                return new DateTime();
            else
                return Convert.ToDateTime(x);
        }

        /// <summary>
        /// The list starts with the key-0 empty entry, followed by every VPTypen row in the order
        /// the database returns them, since the query has no ORDER BY. An idx outside the Int16
        /// range makes Convert.ToInt16 throw OverflowException.
        /// </summary>
        public static List<CComBo> GetVPTypen()
        {
            List<CComBo> l = new List<CComBo>();
            l.Add(new CComBo(0, ""));
            using (var sqlCon = Program.g_SesamAMandant.GetConnection())
            {
                using (var sqlCmd = sqlCon.CreateCommand())
                {
                    sqlCmd.CommandText = @"select * from VPTypen";
                    using (var rd = sqlCmd.ExecuteReader())
                    {
                        while (rd.Read())
                        {
                            l.Add(new CComBo(Convert.ToInt16(rd["idx"]), rd["Bezeichnung"].ToString()));
                        }
                    }
                }
            }
            return l;
        }
        /// <summary>
        /// Builds one DataTable per result set in the reader, in result order. For example, a batch
        /// of a SELECT followed by an UPDATE yields two tables. The reader is consumed but not
        /// closed.
        /// </summary>
        public static System.Data.DataSet ConvertDataReaderToDataSet(System.Data.OleDb.OleDbDataReader reader)
        {

            DataSet dataSet = new DataSet();
            // A do-while loop is used because the reader is already positioned on its first
            // result. NextResult is only needed to advance to the second result and beyond.
            do
            {
                // Get Metatable from Reader
                DataTable metaDataTable = reader.GetSchemaTable();

                // Create new DataTable
                DataTable dataTable = new DataTable();

                // GetSchemaTable returns null for a result that has no rows, such as an UPDATE.
                // That case falls through to the RowsAffected branch.
                if (metaDataTable != null)
                {
                    // Loop through rows
                    for (int i = 0; i < metaDataTable.Rows.Count; i++)
                    {
                        DataRow metaDataRow = metaDataTable.Rows[i];

                        // Create new column with column metadata
                        DataColumn column = new DataColumn((string)metaDataRow["ColumnName"], (System.Type)metaDataRow["DataType"]);
                        dataTable.Columns.Add(column);
                    }
                    dataSet.Tables.Add(dataTable);

                    // Fill in data
                    while (reader.Read())
                    {

                        DataRow dataRow = dataTable.NewRow();

                        // Loop through columns
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Values are copied by ordinal. This matches because the columns were
                            // added in schema order.
                            dataRow[i] = reader.GetValue(i);
                        }

                        dataTable.Rows.Add(dataRow);
                    }

                }
                else
                {
                    // No records were returned
                    DataColumn column = new DataColumn("RowsAffected");
                    dataTable.Columns.Add(column);
                    dataSet.Tables.Add(dataTable);
                    DataRow dataRow = dataTable.NewRow();
                    dataRow[0] = reader.RecordsAffected;
                    dataTable.Rows.Add(dataRow);
                }

            } while (reader.NextResult());
            return dataSet;
        }


        public static void CreateSchemeTableIfNotExist()
        {
            using (var sqlCon = Program.g_SesamAMandant.GetConnection())
            {
                using (var sqlCmd = sqlCon.CreateCommand())
                {
                    // The sysobjects lookup with type 'U' tests for an existing user table. The
                    // begin/end block makes the ALTER that adds the foreign key run only when the
                    // table is actually created.
                    sqlCmd.CommandText = @"if not exists 
                            (select 1 from  sysobjects where  id = object_id('WS_ARTPREISSCHEMAS') and   type = 'U')
                            begin
                            create table WS_ARTPREISSCHEMAS (
                                ID                   int                  identity,
                                Name                 varchar(255)         null,
                                Einkaufspreis        int                  null,
                                Artikelpreis         int                  null,
                                VPTypen              int                  null,
                                IndivPreise          int                  null,
                                Preislisten          int                  null,
                                FormelID             int                  null,
                                constraint PK_WS_ARTPREISSCHEMAS primary key  (ID))
                            alter table WS_ARTPREISSCHEMAS
                                add constraint FK_WS_ARTPR_REFERENCE_WS_ARTPR foreign key (FormelID)
                                references WS_ARTPREISFORMEL (ID)
                            end";
                    // Only OleDbException is caught. Its message is shown and the method returns
                    // normally, so callers cannot tell whether the table exists. Other exception
                    // types propagate to the caller.
                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (OleDbException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        public static void CreateFormelTableIfNotExist()
        {
            using (var sqlCon = Program.g_SesamAMandant.GetConnection())
            {
                using (var sqlCmd = sqlCon.CreateCommand())
                {
                    // No begin/end is needed here, because the IF guards a single CREATE TABLE
                    // statement.
                    sqlCmd.CommandText = @"if not exists 
                            (select 1 from  sysobjects where  id = object_id('WS_ARTPREISFORMEL') and   type = 'U')
                            create table WS_ARTPREISFORMEL (
                                ID                   int                  identity,
                                Name                 varchar(255)         null,
                                Fld_1_1              decimal              null,
                                Fld_1_2              decimal              null,
                                Fld_2_1              decimal              null,
                                Fld_3_2              decimal              null,
                                Fld_4_1              decimal              null,
                                Fld_4_2              decimal              null,
                                Fld_5_1              decimal              null,
                                Fld_5_2              decimal              null,
                                Fld_6_1              decimal              null,
                                Fld_6_2              decimal              null,
                                Fld_7_1              decimal              null,
                                Fld_8_1              decimal              null,
                                Fld_8_2              decimal              null,
                                constraint PK_WS_ARTPREISFORMEL primary key  (ID))";
                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (OleDbException ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Init does not call this method. It ensures three tables one after another, reusing the
        /// same command object and only changing CommandText between them.
        /// </summary>
        public static void CreateSerialTableIfNotExist()
        {
            using (var sqlCon = Program.g_SesamAMandant.GetConnection())
            {
                using (var sqlCmd = sqlCon.CreateCommand())
                {
                    // The unique constraint on IDSERIE makes any insert of an already stored
                    // IDSERIE value fail at the database.
                    sqlCmd.CommandText = $@"if not exists 
                            (select 1 from  sysobjects where  id = object_id('SeriennummerDB') and   type = 'U')
                            create table SeriennummerDB ( 
                            ID	                int                identity,
                            IDSERIE                 varchar(255)    ,
                            ArtikelNr              varchar(50)             ,
                            IDLagerbew		int		null,
                            Datum			datetime	null,
                            Verfall			datetime	null,	
                            NrCharge                 varchar(50)    null,
                            NrSerie                 varchar(50)    null,
                            Verwendet		int		null,
                            Verwenden		int		null,
                            KundenNr		int		null,
                            DokumentNr		int		null,
                            HistNr			int		null,
                            constraint PK_SeriennummerDB1 primary key  (ID),
                            constraint SeriennummerDB_uq UNIQUE (IDSERIE)
                           )";

                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (OleDbException ex)
                    {
                        MessageBox.Show(ex.Message);
                        // Returning here skips the remaining tables, so a failure on one table
                        // leaves the later ones uncreated.
                        return;
                    }

                    sqlCmd.CommandText = $@"if not exists 
                            (select 1 from  sysobjects where  id = object_id('Seriegenerierung') and   type = 'U')
                            create table Seriegenerierung ( 
                            ID	                int                identity,
                            Bezeichnung		varchar(50)	,
                            constraint PK_Seriegenerierung primary key  (ID)
                            )";

                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (OleDbException ex)
                    {
                        MessageBox.Show(ex.Message);
                        return;
                    }

                    sqlCmd.CommandText = $@"if not exists 
                            (select 1 from  sysobjects where  id = object_id('SeriegenerierungPos') and   type = 'U')
                            create table SeriegenerierungPos ( 
                            ID	                int                identity,
                            IDSeriGenerierung	int,
                            verArtikNr		varchar(21),
                            verTagedate		int		null,
                            Praeffix		varchar(50)	null,
                            Suffix			varchar(50)	null,
                            Anzahl			int		null,
                            VarLang			int		null,
                            VarAuffuell		varchar(50)	null,
                            VarStart		int	null,
                            VarIncrem		int		null,
                            Feld1			int		null,
                            Tren1			char		null,
                            Feld2			int		null,
                            Tren2			char		null,
                            Feld3			int		null,
                            Tren3			char		null,
                            Feld4			int		null,
                            Tren4			char		null,
                            Feld5			int		null,
                            Tren5			char		null,
                            Feld6			int		null,
                            constraint PK_SeriegenerierungPos primary key  (ID)
                            )";

                    try
                    {
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (OleDbException ex)
                    {
                        // This is the last statement, so no return is needed. The method ends
                        // after the message either way.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }
    }
}
