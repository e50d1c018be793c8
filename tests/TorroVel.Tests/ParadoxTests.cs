/*
 * Tests ParadoxDBContext, which reads a Paradox table, using KUNDEN.DB and its memo file KUNDEN.MB
 * from the Data folder next to the test binaries. Open reads the header and the field names. Read
 * moves a cursor record by record along the chain of data blocks, and typed getters decode the
 * current record by column name or index. Tests that patch bytes do so on a copy made by CopyData,
 * leaving the shared files intact. Each copy is deleted in finally.
 */
using System;
using System.IO;
using TorroVel.Data.ParadoxDB;
using Xunit;

namespace TorroVel.Tests
{
    // Data/KUNDEN.DB (Paradox 4, ANSIINTL, blocks of 1 KB): Name Alpha(20), Nr LongInteger, Notiz Memo(20);
    // rows Müller/42/memo in an MB type-2 block, Meier/-1/memo inline, blank/blank/memo in an MB type-3 block.
    public class ParadoxTests
    {
        /// <summary>
        /// The folder is resolved from the application base directory, so the test data must be
        /// copied to the build output.
        /// </summary>
        static readonly string DataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");

        /// <summary>
        /// The table is named without its extension. A null folder means the shipped Data folder.
        /// </summary>
        static ParadoxDBContext OpenKunden(string folder = null)
        {
            var db = new ParadoxDBContext();
            db.Open(new ParadoxConnection(folder ?? DataFolder), "KUNDEN");
            return db;
        }

        static string CopyData()
        {
            // Each call gets a new GUID-named folder, so tests that patch files never touch each
            // other's copies.
            string folder = Path.Combine(Path.GetTempPath(), "px" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string f in Directory.GetFiles(DataFolder))
                File.Copy(f, Path.Combine(folder, Path.GetFileName(f)));
            return folder;
        }

        [Fact]
        public void OpenReadsHeaderWithFieldNames()
        {
            using (var db = OpenKunden())
            {
                // Just after Open, no record is current, which shows as -1.
                Assert.Equal(-1, db.CurrentRecordIX);
                // Column lookup ignores case and surrounding spaces and returns the field's
                // zero-based position.
                Assert.Equal(0, db.GetColumnIX(" name "));
                Assert.Equal(2, db.GetColumnIX("Notiz"));
            }
        }

        [Fact]
        public void OpenOfMissingTableThrows()
        {
            var db = new ParadoxDBContext();
            // A table name with no matching file fails at Open with FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => db.Open(new ParadoxConnection(DataFolder), "FEHLT"));
        }

        [Fact]
        public void ReadWalksAllRecordsAcrossDataBlocks()
        {
            using (var db = OpenKunden())
            {
                Assert.True(db.Read());
                Assert.True(db.Read());
                Assert.True(db.Read());   // first record of the second block
                Assert.Equal("", db.GetString("Name"));
                // Once past the last record, Read returns false, and it keeps doing so on later
                // calls.
                Assert.False(db.Read());
                Assert.False(db.Read());
                // The cursor then stands at 3, the number of records in the table.
                Assert.Equal(3, db.CurrentRecordIX);
            }
        }

        [Fact]
        public void ReadFollowsTheBlockLinksNotTheFileOrder()
        {
            string folder = CopyData();
            try
            {
                // The two data blocks swapped in the file: block 1 (row 3) first, block 2 (rows 1, 2) after it,
                // the header naming block 2 as first and block 2 linking to block 1.
                string dbFile = Path.Combine(folder, "KUNDEN.DB");
                // The 0x900-byte result assumes a 0x100-byte header followed by two 0x400-byte
                // blocks. The three copies place the original block 2 at 0x100 and block 1 at
                // 0x500.
                byte[] b = File.ReadAllBytes(dbFile);
                byte[] r = new byte[0x900];
                Array.Copy(b, r, 0x100);
                Array.Copy(b, 0x500, r, 0x100, b.Length - 0x500);
                Array.Copy(b, 0x100, r, 0x500, 0x400);
                r[0x0e] = 2; r[0x10] = 1;                        // first block 2, last block 1
                r[0x102] = 2;                                    // block 1: previous 2
                r[0x500] = 1;                                    // block 2: next 1
                File.WriteAllBytes(dbFile, r);

                using (var db = OpenKunden(folder))
                {
                    var names = new System.Collections.Generic.List<string>();
                    while (db.Read())
                        names.Add(db.GetString("Name"));
                    // Names still come out in row order. Read therefore started at the first block
                    // named in the header and followed the next-links, not the file positions.
                    Assert.Equal(new[] { "Müller", "Meier", "" }, names);
                }
            }
            finally
            {
                // The copied folder and its files are removed even when an assertion fails.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void GettersDecodeAlphaAndLongIntegerFields()
        {
            using (var db = OpenKunden())
            {
                db.Read();
                Assert.Equal("Müller", db.GetString("NAME"));   // table encoding, Windows-1252
                Assert.Equal(42, db.GetInt("Nr"));
                Assert.Null(db.GetString(1));                  // not an alpha field
                db.Read();
                // GetIntNullable returns the value of a non-blank long-integer field, negatives
                // included.
                Assert.Equal(-1, db.GetIntNullable("Nr"));
                db.Read();
                Assert.Null(db.GetIntNullable("Nr"));          // blank
                // GetInt gives 0 where GetIntNullable gave null. It also gives 0 for a field that
                // is not a long integer.
                Assert.Equal(0, db.GetInt("Nr"));
                Assert.Equal(0, db.GetInt("Name"));            // not a long-integer field
            }
        }

        [Fact]
        public void GetBlobDataReadsMemoFromMbBlocksOrInline()
        {
            using (var db = OpenKunden())
            {
                db.Read();
                // GetBlobData returns raw bytes, which GetStringFromBytes decodes with the table's
                // encoding. The column can be reached by name or by index 2 with the same result.
                Assert.Equal("Erste Notiz über zwei Blöcke hin.", db.GetStringFromBytes(db.GetBlobData("Notiz")));
                db.Read();
                Assert.Equal("kurz.", db.GetStringFromBytes(db.GetBlobData(2)));
                db.Read();
                Assert.Equal("Dritte Notiz, Teil2", db.GetStringFromBytes(db.GetBlobData("Notiz")));
                Assert.Null(db.GetBlobData("Nr"));             // not a BLOB field
            }
        }

        [Fact]
        public void GetBlobDataReadsThePointerAtTheEndOfABlobField()
        {
            string folder = CopyData();
            try
            {
                string dbFile = Path.Combine(folder, "KUNDEN.DB");
                byte[] b = File.ReadAllBytes(dbFile);
                b[0x7c] = 0x0d;                                  // Notiz: BLOB instead of memo
                File.WriteAllBytes(dbFile, b);

                using (var db = OpenKunden(folder))
                {
                    db.Read();
                    // With the field retyped as BLOB, the same bytes still yield all three values,
                    // including the one stored in the record.
                    Assert.Equal("Erste Notiz über zwei Blöcke hin.", db.GetStringFromBytes(db.GetBlobData("Notiz")));
                    db.Read();
                    Assert.Equal("kurz.", db.GetStringFromBytes(db.GetBlobData("Notiz")));   // stored in the record
                    db.Read();
                    Assert.Equal("Dritte Notiz, Teil2", db.GetStringFromBytes(db.GetBlobData("Notiz")));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SaveBlobCopiesMemoToWriter()
        {
            using (var db = OpenKunden())
            using (var ms = new MemoryStream())
            {
                db.Read();
                db.Read();
                db.Read();
                // SaveBLOB writes the field's bytes to the writer and returns how many it wrote.
                // "Dritte Notiz, Teil2" gives 6+1+6+1+5 = 19.
                long n = db.SaveBLOB("Notiz", new BinaryWriter(ms));
                Assert.Equal(19, n);
                Assert.Equal("Dritte Notiz, Teil2", db.GetStringFromBytes(ms.ToArray()));
            }
        }

        [Fact]
        public void SaveBlobWritesMemoStoredInTheRecord()
        {
            using (var db = OpenKunden())
            using (var ms = new MemoryStream())
            {
                db.Read();
                db.Read();
                // A memo held inside the record is written as well. "kurz." gives 5 bytes.
                Assert.Equal(5, db.SaveBLOB("Notiz", new BinaryWriter(ms)));
                Assert.Equal("kurz.", db.GetStringFromBytes(ms.ToArray()));
            }
        }

        [Fact]
        public void CorruptMemoLengthsAreRefused()
        {
            string folder = CopyData();
            try
            {
                string dbFile = Path.Combine(folder, "KUNDEN.DB");
                byte[] b = File.ReadAllBytes(dbFile);
                b[0x100 + 6 + 44 + 24 + 14] = 50;               // inline memo of row 2: length 50 > field size 20
                File.WriteAllBytes(dbFile, b);
                string mbFile = Path.Combine(folder, "KUNDEN.MB");
                byte[] m = File.ReadAllBytes(mbFile);
                m[0x100 + 6] = 0x7F;                            // type-2 block of row 1: length past the end of the file
                File.WriteAllBytes(mbFile, m);

                using (var db = OpenKunden(folder))
                {
                    db.Read();
                    // Row 1 meets the bad MB length and row 2 the bad inline length. Both are
                    // refused with InvalidDataException instead of being read.
                    Assert.Throws<InvalidDataException>(() => db.GetBlobData("Notiz"));
                    db.Read();
                    Assert.Throws<InvalidDataException>(() => db.GetBlobData("Notiz"));
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DisposeClosesDbAndMbFiles()
        {
            var db = OpenKunden();
            db.Read();
            // A memo is read before Dispose, so the check afterwards covers the memo path as well
            // as Read.
            db.GetBlobData("Notiz");
            db.Dispose();
            // Both readers are closed (Mono's closed BinaryReader throws NullReferenceException, .NET's ObjectDisposedException).
            Assert.ThrowsAny<Exception>(() => db.GetBlobData("Notiz"));
            Assert.ThrowsAny<Exception>(() => db.Read());
        }
    }
}
