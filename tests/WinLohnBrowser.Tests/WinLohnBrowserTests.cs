/*
 * Tests the browser against the company TestCompany writes, a fresh one per test: the constructor
 * points Program's static client folder, common folder and language at it, and Dispose deletes the
 * whole tree. Forms open the way the main window opens them, from a tree node whose Tag is a file
 * description. Grid actions are triggered by setting the current cell, which picks the row and the
 * compared column, and then the action combo box's index. The DBclass tests cover the company
 * account, bank, client record, options and message texts.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace WinLohnBrowser.Tests
{
    /// <summary>
    /// Each test runs on a fresh test company written through the record library stand-in.
    /// </summary>
    public class WinLohnBrowserTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own GUID-named
        /// root.
        /// </summary>
        readonly string m_Root = Path.Combine(Path.GetTempPath(), "wlb" + Guid.NewGuid().ToString("N"));

        public WinLohnBrowserTests()
        {
            // These are static, so every test sets them afresh; tests that change the common
            // folder or the language rely on this.
            Program.m_MandantDir = TestCompany.Create(m_Root);
            Program.m_CommonDir = Path.Combine(m_Root, "Common");
            Program.m_Language = "D";
        }

        public void Dispose()
        {
            Directory.Delete(m_Root, true);
        }

        static FileDesc Desc(string file)
        {
            // First throws when the file name is not in PERSONALSTAMM.
            return FileDesc.PERSONALSTAMM.First(f => f.m_FileName == file);
        }

        static DataForm Open(string file)
        {
            return new MainForm().OpenNode(new TreeNode { Tag = Desc(file) });
        }

        static string[] Column(DataTable dt, string col)
        {
            // Cells are compared as text, so record numbers and flags read as "0", "1" and so on.
            return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray();
        }

        /// <summary>
        /// The program reads the message file beside its start program; the test host starts
        /// elsewhere, so the name leads from there to the one beside the tests.
        /// </summary>
        static DBclass NewDB()
        {
            // One "/.." per segment of the start path, split on '/', so a start path /a/b gives
            // "/../.." ahead of the absolute base directory path.
            string up = string.Concat(Application.StartupPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(d => "/.."));
            return new DBclass { MessagesFileName = up + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ISO20022.msg") };
        }

        static DBclass InitDB()
        {
            DBclass db = NewDB();
            // Init opens the company's files; tests that call it end with Clean.
            db.Init();
            return db;
        }

        [Fact]
        public void FileIsShownAsTable()
        {
            using (DataForm frm = Open("pl_00000.dat"))
            {
                Assert.Same(frm.m_dt, frm.m_CGrid.DataSource);
                Assert.Equal(new[] { "Meier", "Keller", "Huber" }, Column(frm.m_dt, "name"));
                // The Record column counts rows from 0 although the keys start at 1.
                Assert.Equal(new[] { "0", "1", "2" }, Column(frm.m_dt, "Record"));
            }
        }

        [Fact]
        public void VariableTailGetsItsOwnColumn()
        {
            // Each record's text tail lands in the _Variable Data_ column in file order.
            using (DataForm frm = Open("pl_00006.dat"))
                Assert.Equal(new[] { "Buchhalter", "Buchhalter", "Teamleiter" }, Column(frm.m_dt, "_Variable Data_"));
        }

        [Fact]
        public void EncryptedRecordIsShownInClear()
        {
            // Array elements get a column each, named field[index].
            using (DataForm frm = Open("pl_00014.dat"))
                Assert.Equal("5500", frm.m_dt.Rows[0]["dWert[0]"].ToString());
        }

        [Fact]
        public void FileIsExportedAsXml()
        {
            string xmlDir = Path.Combine(m_Root, "xml");
            Directory.CreateDirectory(xmlDir);   // the folder the user picks exists
            // SetData with true and a folder writes the file's table as XML data plus a schema.
            new DataForm().SetData(Desc("pl_00000.dat"), true, xmlDir);
            // the program joins the folder and the file name with '\'
            Assert.Contains("<name>Keller</name>", File.ReadAllText(xmlDir + "\\pl_00000.dat.xml"));
            // The schema names each column, here vorname, in quotes.
            Assert.Contains("\"vorname\"", File.ReadAllText(xmlDir + "\\pl_00000.dat.xsd"));
        }

        [Fact]
        public void DuplicatesAreFound()
        {
            using (DataForm frm = Open("pl_00006.dat"))
            {
                // The current row is Teamleiter, which is unique, yet rows 0 and 1 turn red: the
                // search marks every repeated value of the current cell's column.
                frm.m_CGrid.CurrentCell = frm.m_CGrid[frm.m_dt.Columns["_Variable Data_"].Ordinal, 2];
                frm.m_ComboBox1.SelectedIndex = 2;  // Dupllicates Records
                Assert.Equal(Color.Red, frm.m_CGrid.Rows[0].Cells[0].Style.BackColor);
                Assert.Equal(Color.Red, frm.m_CGrid.Rows[1].Cells[0].Style.BackColor);
                Assert.NotEqual(Color.Red, frm.m_CGrid.Rows[2].Cells[0].Style.BackColor);
            }
        }

        [Fact]
        public void RecordNumbersAreNoDuplicates()
        {
            using (DataForm frm = Open("pl_00000.dat"))
            {
                // Column 0 holds the record numbers, which are all different, so no row is marked.
                frm.m_CGrid.CurrentCell = frm.m_CGrid[0, 0];
                frm.m_ComboBox1.SelectedIndex = 2;  // Dupllicates Records
                Assert.DoesNotContain(frm.m_CGrid.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Style.BackColor == Color.Red);
            }
        }

        [Fact]
        public void DoublesAreMarkedAndDeleted()
        {
            using (DataForm frm = Open("pl_00006.dat"))
            {
                frm.m_CGrid.CurrentCell = frm.m_CGrid[frm.m_dt.Columns["_Variable Data_"].Ordinal, 0];
                frm.m_ComboBox1.SelectedIndex = 5;  // Mark all double
                // Of the two Buchhalter rows the first is flagged and the second kept.
                Assert.Equal(new[] { "1", "0", "0" }, Column(frm.m_dt, "delete_flag"));
                frm.m_ComboBox1.SelectedIndex = 6;  // Delete marked Records
                // Deleting the flagged row leaves keys 2 and 3.
                Assert.Equal(new[] { "2", "3" }, Column(frm.m_dt, "key"));
            }
            // Reopening reads the file again, which shows the delete was written to it.
            using (DataForm frm = Open("pl_00006.dat"))
                Assert.Equal(new[] { "Buchhalter", "Teamleiter" }, Column(frm.m_dt, "_Variable Data_"));
        }

        [Fact]
        public void DoubleSearchStopsAtTheLastRow()
        {
            using (DataForm frm = Open("pl_00006.dat"))
            {
                frm.m_CGrid.CurrentCell = frm.m_CGrid[frm.m_dt.Columns["_Variable Data_"].Ordinal, 2];
                frm.m_ComboBox1.SelectedIndex = 1;  // Next double
                // From the last row the search stays on row 2.
                Assert.Equal(2, frm.m_CGrid.CurrentCell.RowIndex);
            }
            using (DataForm frm = Open("pl_00014.dat"))   // one record
            {
                frm.m_CGrid.CurrentCell = frm.m_CGrid[1, 0];
                frm.m_ComboBox1.SelectedIndex = 5;  // Mark all double
                // With a single record there is nothing to compare, so no flag is set.
                Assert.Equal(new[] { "0" }, Column(frm.m_dt, "delete_flag"));
            }
        }

        [Fact]
        public void MarksAreClearedToTheLastRow()
        {
            using (DataForm frm = Open("pl_00000.dat"))
            {
                frm.m_CGrid.CurrentCell = frm.m_CGrid[0, 2];
                frm.m_ComboBox1.SelectedIndex = 4;  // Toggle mark
                // Toggling on the last row flags it, and clearing all marks reaches that last row
                // too.
                Assert.Equal(new[] { "0", "0", "1" }, Column(frm.m_dt, "delete_flag"));
                frm.m_ComboBox1.SelectedIndex = 7;  // Clear all marks
                Assert.Equal(new[] { "0", "0", "0" }, Column(frm.m_dt, "delete_flag"));
            }
        }

        [Fact]
        public void HeaderDoubleClickMarksNothing()
        {
            using (DataForm frm = Open("pl_00000.dat"))
            {
                // .NET raises CellDoubleClick for a column header with row -1 (Mono raises none)
                typeof(DataForm).GetMethod("CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frm, new object[] { frm.m_CGrid, new DataGridViewCellEventArgs(1, -1) });
                // Row -1 is a header, so no row gets a delete flag.
                Assert.Equal(new[] { "0", "0", "0" }, Column(frm.m_dt, "delete_flag"));
            }
        }

        [Fact]
        public void RecordIsDeletedWithItsIndexFile()
        {
            string idx = Path.Combine(Program.m_MandantDir, "pl_00000.idx");
            // An empty index file beside the data file; the record delete removes it, as the last
            // assertion checks.
            File.WriteAllText(idx, "");
            using (DataForm frm = Open("pl_00000.dat"))
            {
                // Row 1 is Keller, whose record goes.
                frm.m_CGrid.CurrentCell = frm.m_CGrid[1, 1];
                frm.m_ComboBox1.SelectedIndex = 3;  // Delete Record
                Assert.Equal(new[] { "Meier", "Huber" }, Column(frm.m_dt, "name"));
            }
            Assert.False(File.Exists(idx));
        }

        /// <summary>
        /// Inner has a field named key like Outer, so only the prefix keeps the two columns apart.
        /// </summary>
        struct Inner { public int key; public int b; }
        struct Outer { public int key; public Inner inner; public int after; }

        [Fact]
        public void NestedStructGetsPrefixedColumnsAndTheFieldsAfterIt()
        {
            DataForm frm = new DataForm();
            DataTable dt = frm.CreateDT(typeof(Outer));
            Assert.Equal(new[] { "Record", "key", "inner.key", "inner.b", "after" }, dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            frm.AddToTable(dt, typeof(Outer), new Outer { key = 1, inner = new Inner { key = 2, b = 3 }, after = 4 }, 0);
            // The Record column takes the row number as long 0, then the fields follow in
            // declaration order with the nested ones flattened.
            Assert.Equal(new object[] { 0L, 1, 2, 3, 4 }, dt.Rows[0].ItemArray);
            // arrays of nested structs: reservef holds 20 of tagReservef { resf }
            string[] cols = frm.CreateDT(typeof(CTStruct.FIRMARECSTRU_WL20)).Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            // An array of nested structs gives index-then-field names, and the fields after the
            // array still come last.
            Assert.Contains("reservef[19].resf", cols);
            Assert.Equal("alvmaxjahr2", cols.Last());
        }

        [Fact]
        public void NestedStructIsDeclaredForSqlWithTheFieldsAfterIt()
        {
            int[] idx = new int[1];
            int values = 0;
            string sql;
            DataForm frm = new DataForm();
            using (MemoryStream ms = new MemoryStream())
            using (StreamWriter file = new StreamWriter(ms))
            {
                // This writes one column declaration per field, nested fields prefixed, separated
                // by commas and newlines.
                frm.AddDoDa(typeof(Outer), IntPtr.Zero, "", idx, file, true);
                file.Flush();
                sql = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            frm.AddToSQL(StreamWriter.Null, ref values, typeof(Outer), new Outer());
            Assert.Equal("    \"key\" integer,\n    \"inner.key\" integer,\n    \"inner.b\" integer,\n    \"after\" integer", sql.Replace("\r", ""));
            // The columns declared and the values AddToSQL counts for the same struct agree, four
            // each here.
            Assert.Equal(values, idx[0]);
        }

        [Fact]
        public void LinkedListIsShownPerEmployee()
        {
            DataForm ll = new DataForm();
            // The linked list file is read first; its table is what the employee view follows.
            ll.SetData(FileDesc.LINKEDLIST[0]);
            DataForm frm = new DataForm();
            frm.SetPersLLData(LinkListDesc.MA_HAUPT[0], ll.m_dt);
            DataTable dt = (DataTable)frm.m_CGrid.DataSource;
            // Employee 100 gets two rows from its chain, 101 one, and 102, with no chain, one row
            // with an empty text.
            Assert.Equal(new[] { "100:Buchhalter", "100:Teamleiter", "101:Teamleiter", "102:" },
                dt.Rows.Cast<DataRow>().Select(r => r["Pers_Nr"] + ":" + r["_Variable Data_"]));
        }

        /// <summary>Appends a record of the fixed length alone, without a variable part.</summary>
        static void AddFixedRecord(string file, object rec)
        {
            // Unlike Add in TestCompany, nothing is appended after the fixed part.
            IntPtr p = Marshal.AllocCoTaskMem(Marshal.SizeOf(rec));
            IntPtr h = ctree.WL_CreateHandle(Path.Combine(Program.m_MandantDir, file), true, 1);
            Marshal.StructureToPtr(rec, p, false);
            ctree.WL_AddRecord(h, p);
            ctree.WL_ReleaseHandle(h);
            Marshal.FreeCoTaskMem(p);
        }

        [Fact]
        public void LinkedListTargetWithoutVariablePartIsRead()
        {
            // Key 4 has no variable part; reading the targets still yields a row for it, with an
            // empty text.
            AddFixedRecord("pl_00006.dat", new CTStruct.tagMINRECSTRU { key = 4 });
            DataTable dt = new DataTable();
            dt.Columns.Add("Record", typeof(long));
            DataForm frm = new DataForm();
            frm.CreateDT(dt, typeof(CTStruct.tagMINRECSTRU), "");
            frm.FillTable(LinkListDesc.MA_HAUPT[0], dt);     // l_funktion: pl_00006.dat
            Assert.Equal(new[] { "Buchhalter", "Buchhalter", "Teamleiter", "" }, Column(dt, "_Variable Data_"));
        }

        [Fact]
        public void RecordWithoutVariablePartIsExportedEmpty()
        {
            AddFixedRecord("pl_00006.dat", new CTStruct.tagMINRECSTRU { key = 4 });
            string s;
            using (MemoryStream ms = new MemoryStream())
            using (StreamWriter sql = new StreamWriter(ms))
            {
                new DataForm().WriteDataToSQLFile(Desc("pl_00006.dat"), null, sql);
                sql.Flush();
                s = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            // The missing tail is written as an empty string.
            Assert.Contains("INSERT INTO \"PersFun\" VALUES('0','4','0','');", s);
        }

        [Fact]
        public void SqlScriptHoldsSchemaDataAndLinks()
        {
            string s;
            using (MemoryStream ms = new MemoryStream())
            using (StreamWriter sql = new StreamWriter(ms))
            {
                new MainForm().ExportSQL(sql);
                sql.Flush();
                s = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            }
            // Line ends are normalised so the check holds with \r\n too; delete_flag comes first,
            // as TINYINT.
            Assert.Contains("create table \"PersHaupt\" (\n    \"delete_flag\" TINYINT,\n    \"key\" integer,", s.Replace("\r", ""));
            // Split yields one more piece than there are separators: 4 pieces are 3 inserts, one
            // per employee.
            Assert.Equal(4, s.Split(new[] { "INSERT INTO \"PersHaupt\" VALUES(" }, StringSplitOptions.None).Length);
            Assert.Contains("INSERT INTO \"PersFun\" VALUES('0','2','0','Buchhalter');", s);
            Assert.Contains("INSERT INTO \"LinkedList\" VALUES ('0', '2', '3', '0','1', '2', '1');", s);
            Assert.Contains("end of TABLE PersHaupt;", s);
        }

        [Fact]
        public void LoginIsChecked()
        {
            DataForm frm = new DataForm();
            // The user record stores the short name in capitals, yet "admin" is accepted; a wrong
            // password or an unknown user is refused.
            Assert.True(frm.checkPassword("admin", "geheim"));
            Assert.False(frm.checkPassword("admin", "falsch"));
            Assert.False(frm.checkPassword("gast", "geheim"));
        }

        [Fact]
        public void CommonDirComesFromOptions()
        {
            // With the common folder empty, GetCommon falls back to the path in the options
            // record.
            Program.m_CommonDir = "";
            Assert.Equal(Path.Combine(m_Root, "Common"), new DataForm().GetCommon());
        }

        [Fact]
        public void CompanyAccountAndBankAreLookedUp()
        {
            DBclass db = InitDB();
            // The clearing key returned here is what GetBankdaten looks the bank up by.
            Assert.Equal("1-Bank: CH9300762011623852957", db.GetFirmaKonto(1, out int clearing));
            Assert.True(db.GetBankdaten(clearing, out string bank, out string clearingNr, out _, out _));
            Assert.Equal("Musterbank", bank);
            // The file holds 00762_1; only the part before the underscore comes back.
            Assert.Equal("00762", clearingNr);
            db.Clean();
        }

        [Fact]
        public void ClientRecordIsReadAndWritten()
        {
            DBclass db = InitDB();
            Assert.Equal(2026, db.m_ActualJear);
            // The booked months come from the month digits of jahr_letztermonat_verbuch_am.
            Assert.Equal(10, db.m_VerbuchteMonate);
            db.m_Mandant.abrechnungs_datum = 20261224;
            db.ReWriteMandant();
            // Clean comes before a second instance reads the rewritten record from the file.
            db.Clean();
            DBclass db2 = new DBclass();
            db2.InitMandant();
            // The billing day is the last two digits of the rewritten date.
            Assert.Equal(24, db2.m_AbrechTag);
        }

        [Fact]
        public void MissingClientRecordLeavesTheLoadedOne()
        {
            DBclass db = InitDB();
            db.m_Mandant.abrechnungs_datum = 20261224;
            File.Delete(Path.Combine(Program.m_MandantDir, "pl_mandant.dat"));
            // Without the file InitMandant reports false and leaves the record in memory
            // untouched.
            Assert.False(db.InitMandant());
            Assert.Equal(20261224, db.m_Mandant.abrechnungs_datum);
            db.Clean();
        }

        [Fact]
        public void OptionIsAddedThenRewritten()
        {
            DBclass db = InitDB();
            CTStruct.OPTIONENRECSTRU opt = new CTStruct.OPTIONENRECSTRU { key = 7, active = 1, res = "a" };
            Assert.True(db.PutOpt(opt));
            opt.res = "b";
            // The second put with the same key rewrites the record, so reading key 7 gives b.
            Assert.True(db.PutOpt(opt));
            CTStruct.OPTIONENRECSTRU read = new CTStruct.OPTIONENRECSTRU();
            Assert.True(db.GetOpt(7, ref read));
            Assert.Equal("b", read.res);
            // An absent key gives false.
            Assert.False(db.GetOpt(8, ref read));
            db.Clean();
        }

        [Fact]
        public void MessageTextsFollowTheLanguage()
        {
            // The constructor resets the language for the next test.
            Program.m_Language = "F";
            DBclass db = NewDB();
            db.loadMessageFile();
            Assert.Equal("Banque", db.GetTextMsg(21102, "Bank"));
            // An unknown number returns the default text passed in.
            Assert.Equal("fehlt", db.GetTextMsg(99999, "fehlt"));
        }
    }
}
