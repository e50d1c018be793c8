/*
 * Tests DataBrowser against an in-memory SQLite table of three rows. ArtikelBrowser shows the
 * subclass pattern: the constructor passes the key column, points m_BaseData at its own record and
 * calls CreateSelectCommand. ProcessData then runs the query; for every row it fills that record
 * through ReadData and raises ReadRecord with the reader and the caller's custom object.
 * ProcessData returns the number of rows handled. The static GetSafe helpers map NULL columns to
 * default values.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;
using TorroVel.Data;
using Xunit;

namespace TorroVel.Tests
{
    public class DataBrowserTests
    {
        /// <summary>
        /// m_TableName names the table in the generated SELECT. GetSafeString turns a NULL Name
        /// into an empty string.
        /// </summary>
        class Artikel : DataRecord
        {
            public string Name;
            public Artikel() { m_TableName = "Artikel"; }
            public override void ReadData(DbDataReader reader) { Name = DataBrowser.GetSafeString(reader, "Name"); }
        }

        class ArtikelBrowser : DataBrowser
        {
            public Artikel m_Data = new Artikel();
            /// <summary>
            /// m_BaseData is assigned before CreateSelectCommand is called. The "Nr" argument
            /// appears as the ORDER BY column of the built statement.
            /// </summary>
            public ArtikelBrowser() : base("Nr") { m_BaseData = m_Data; CreateSelectCommand(); }
            public string SelectCommand { get { return m_SelectCommand; } }
        }

        static SqliteConnection OpenDb()
        {
            var conn = new SqliteConnection("Data Source=:memory:");
            conn.Open();
            using (var cmd = conn.CreateCommand())
            {
                // Rows go in out of Nr order, and row 2 is NULL in every column but Nr, so both
                // ordering and NULL handling show in the results.
                cmd.CommandText = "CREATE TABLE Artikel (Nr INTEGER, Name TEXT, Preis NUMERIC, Aktiv INTEGER, Datum TEXT);"
                    + "INSERT INTO Artikel VALUES (3, 'Schraube', 0.5, 1, '2024-05-01'), (1, 'Mutter', 0.2, 0, NULL), (2, NULL, NULL, NULL, NULL);";
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        [Fact]
        public void ProcessDataFillsRecordThenRaisesEventPerRow()
        {
            using (var conn = OpenDb())
            {
                var browser = new ArtikelBrowser();
                // The filter and parameters are set after construction and still reach the
                // statement. The expected SELECT puts the table name in brackets and adds WHERE
                // and then ORDER BY Nr.
                browser.SetFilter("Nr >= @min");
                browser.SetCommandParameters(new object[] { new SqliteParameter("@min", 2) });
                Assert.Equal("SELECT * FROM [Artikel] WHERE Nr >= @min ORDER BY Nr", browser.SelectCommand);

                var seen = new List<string>();
                browser.ReadRecord += (sender, reader, custom) =>
                    seen.Add(custom + ":" + ((ArtikelBrowser)sender).m_Data.Name + "/" + reader["Nr"]);
                int n = browser.ProcessData(conn, "x");

                Assert.Equal(2, n);
                // Nr 1 is filtered out. Row 2's NULL name reads as empty, which gives "x:/2".
                Assert.Equal(new[] { "x:/2", "x:Schraube/3" }, seen);
            }
        }

        [Fact]
        public void ProcessDataStopsAtTheLimitAndFollowsOrderBy()
        {
            using (var conn = OpenDb())
            {
                var browser = new ArtikelBrowser();
                browser.SetOrderBy("Name DESC");
                var names = new List<string>();
                browser.ReadRecord += (sender, reader, custom) => names.Add(((ArtikelBrowser)sender).m_Data.Name);
                // The third argument caps the rows at 2 even though three match. In SQLite, Name
                // DESC puts the NULL name last, so Schraube and Mutter are read.
                Assert.Equal(2, browser.ProcessData(conn, null, 2));
                Assert.Equal(new[] { "Schraube", "Mutter" }, names);
            }
        }

        [Fact]
        public void BrowserWithoutBaseRecordKeepsItsOwnStatement()
        {
            using (var conn = OpenDb())
            {
                var browser = new DataBrowser("Nr");
                browser.SetOrderBy("Name");
                browser.SetFilter("Nr > 1");
                // Without a base record, ProcessData runs the statement given to SetSelectCommand
                // and still counts rows and raises ReadRecord for each one.
                browser.SetSelectCommand("SELECT * FROM Artikel WHERE Nr > 1 ORDER BY Nr");
                var nrs = new List<string>();
                browser.ReadRecord += (sender, reader, custom) => nrs.Add(reader["Nr"].ToString());
                Assert.Equal(2, browser.ProcessData(conn, null));
                Assert.Equal(new[] { "2", "3" }, nrs);
            }
        }

        [Fact]
        public void SafeGettersMapNullToDefaults()
        {
            using (var conn = OpenDb())
            using (var cmd = conn.CreateCommand())
            {
                // In descending order, Nr 3 (every column set) is read first and Nr 2 (all NULL)
                // second.
                cmd.CommandText = "SELECT * FROM Artikel ORDER BY Nr DESC";
                using (var reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    Assert.Equal(0.5m, DataBrowser.GetSafeDecimal(reader, "Preis"));
                    Assert.True(DataBrowser.GetSafeBoolean(reader, "Aktiv"));
                    // The TEXT value "2024-05-01" reads back as a DateTime at midnight.
                    Assert.Equal(new DateTime(2024, 5, 1), DataBrowser.GetSafeDateTime(reader, "Datum"));
                    reader.Read();
                    // NULL maps to "" for strings, 0 for int and decimal, false for bool, and a
                    // DateTime of zero ticks.
                    Assert.Equal("", DataBrowser.GetSafeString(reader, "Name"));
                    Assert.Equal(0, DataBrowser.GetSafeInt(reader, "Aktiv"));
                    Assert.Equal(0m, DataBrowser.GetSafeDecimal(reader, "Preis"));
                    Assert.False(DataBrowser.GetSafeBoolean(reader, "Aktiv"));
                    Assert.Equal(new DateTime(0), DataBrowser.GetSafeDateTime(reader, "Datum"));
                }
            }
        }

        [Fact]
        public void PrepareStringParameterQuotesForSql()
        {
            // Single quotes inside the text are doubled and the result is wrapped in quotes. Null
            // becomes an empty quoted string.
            Assert.Equal("'O''Brien'", DataBrowser.PrepareStringParameter("O'Brien"));
            Assert.Equal("''", DataBrowser.PrepareStringParameter(null));
        }
    }
}
