/*
 * Exercises the PelbeNix connection cache and the PelbeNix typed dataset from the outside. The
 * cache tests check that a session is found by a connection's field values, whatever order they
 * are written in. The dataset tests check the schema read, a clone-and-copy, and the W3C XML round
 * trip, through both the SDK interfaces and the System.Data base types. Each test builds its own
 * cache or dataset, so nothing is shared between them.
 */
using System;
using System.Data;
using System.IO;
using zenlaVio.SDK.RD.Caching.Connection;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Helper.Connection;
using Xunit;

namespace zenlaVio.SDK.RD.Data.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Builds connections through GetConnectionObject, so the text is parsed the way other
        /// callers parse it; the cast throws if that method returns another type.
        /// </summary>
        static ConnectionPelbeNix Connection(string pText)
        {
            return (ConnectionPelbeNix)new ConnectionPelbeNix().GetConnectionObject(pText);
        }

        [Fact]
        public void CacheKeepsOneSessionPerConnection()
        {
            var cache = new ConnectionCache_PelbeNix();
            object session = new object();
            ConnectionPelbeNix connection = Connection("Folder=/c;Dossier=Demo;User=admin;Password=secret");

            // A second add with equal fields but a new session returns false, so the first session
            // is kept; reordered fields still find it, and one changed field misses.
            Assert.True(cache.AddConnection(session, connection));
            Assert.False(cache.AddConnection(new object(), Connection("Folder=/c;Dossier=Demo;User=admin;Password=secret")));
            Assert.Same(session, cache.GetConnection(Connection("Dossier=Demo;Folder=/c;Password=secret;User=admin")));
            Assert.Null(cache.GetConnection(Connection("Folder=/c;Dossier=Demo;User=admin;Password=other")));

            // After removal, even the very instance that was added no longer finds a session.
            cache.RemoveFromList(connection);
            Assert.Null(cache.GetConnection(connection));
        }

        [Fact]
        public void CacheKeepsConnectionsApartWhoseFieldsJoinToTheSameText()
        {
            var cache = new ConnectionCache_PelbeNix();
            cache.AddConnection(new object(), Connection("Folder=/c;Dossier=Demo;User=admin;Password=secret"));

            // "admin"+"secret" and "admins"+"ecret" both join to "adminsecret", so the lookup only
            // misses if the cache compares each field on its own.
            Assert.Null(cache.GetConnection(Connection("Folder=/c;Dossier=Demo;User=admins;Password=ecret")));
        }

        [Fact]
        public void SchemaReadBuildsSdkTablesAndRows()
        {
            // Unqualified DataSet, DataTable and DataRow resolve to the enclosing
            // zenlaVio.SDK.RD.Data namespace before the using directives, which is why the
            // System.Data types are written out in full.
            var set = new DataSet();
            set.ReadXmlSchema(new StringReader(new PelbeNix().GetXmlSchema()));

            // Clone is called through the System.Data base and creates an instance of the runtime
            // type, so the cast back succeeds; Copy must then keep the SDK table and row types.
            IDataSet copy = ((DataSet)((System.Data.DataSet)set).Clone()).Copy();
            IDataRow row = copy.Tables["SupplierDocument"].NewRow();

            Assert.IsType<DataTable>(copy.Tables["SupplierDocument"]);
            Assert.IsType<DataRow>(row);
            Assert.Single(((System.Data.DataSet)copy).Relations);
            // The one relation and the HeaderId key must survive both the schema read and the
            // clone-and-copy.
            Assert.Equal(new[] { "HeaderId" }, Array.ConvertAll(copy.Tables["SupplierDocument"].PrimaryKey, c => c.ColumnName));
        }

        [Fact]
        public void W3cXmlWritesNullsForChangesAndReadsBack()
        {
            var set = new PelbeNix();
            System.Data.DataTable headers = ((System.Data.DataSet)set).Tables["SupplierDocument"];
            System.Data.DataRow header = headers.NewRow();
            header["HeaderId"] = 5L;
            header["DocTypId"] = 1L;
            header["SupplierNbr"] = 7L;
            headers.Rows.Add(header);
            ((System.Data.DataSet)set).Tables["SupplierDocumentLine"].Rows.Add(1L, 5L, null, "Paper", 12.5m, null);

            var insert = new StringWriter();
            // With false, the null VatCode column is left out entirely; with true, it is written
            // as an element marked nil, which the read-back turns into DBNull.
            set.WriteXmlW3c(insert, false);
            var update = new StringWriter();
            set.WriteXmlW3c(update, true);
            var back = new PelbeNix();
            back.ReadXmlW3c(new StringReader(update.ToString()));

            Assert.DoesNotContain("VatCode", insert.ToString());
            Assert.Contains("nil=\"true\"", update.ToString());
            System.Data.DataRow row = ((System.Data.DataSet)back).Tables["SupplierDocumentLine"].Rows[0];
            Assert.Equal(12.5m, row["AmmountInclVatMc"]);
            Assert.True(row.IsNull("VatCode"));
        }
    }
}
