/*
 * Runs the connector's resources against a real engine company. xUnit creates a new instance for
 * each test, so each test gets its own company: the constructor builds it in a fresh temp folder
 * with a connection string pointing at it, and Dispose deletes the folder. Tests log in, take the
 * resource's data set, and call Execute with an operation, filter, sort and paging. They then
 * check the results through a new resource, TotalRecords or the info list, which collects warnings
 * and errors across the whole test. The cases cover session caching, refused logins, inserts with
 * engine-given keys, selects, updates, deletes, counts, company listing, documents with lines, the
 * older connector on the same company, per-row errors and culture-independent sample data.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using zenlaVio.Connector.PelbeNix.RD.PelbeNix;
using zenlaVio.SDK.RD.Access;
using zenlaVio.SDK.RD.Caching.Connection;
using zenlaVio.SDK.RD.Data.Interface;
using zenlaVio.SDK.RD.Helper.Connection;
using zenlaVio.SDK.RD.Validating;
using Xunit;

namespace zenlaVio.Connector.Tests
{
    // The company list reads the OBSANEX_COMPANIES setting: run these one at a time.
    [Collection("engine companies")]
    public class ConnectorTests : IDisposable
    {
        /// <summary>
        /// A folder per instance, and so per test, gives each company fresh keys, which the
        /// asserted codes 1, 2 and 3 rely on.
        /// </summary>
        readonly string mFolder = Path.Combine(Path.GetTempPath(), "zenlaVio.Tests." + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// All calls in a test share this list, so later assertions also see messages from earlier
        /// calls.
        /// </summary>
        readonly InfoList mInfos = new InfoList();
        readonly Connection mConnection;

        public ConnectorTests()
        {
            // The company is built from the data set's own XML schema after its data-set name has
            // been replaced. The user and password passed here are the ones the connection string
            // logs in with.
            string schema = new zenlaVio.SDK.RD.Data.PelbeNix().GetXmlSchema().Replace("PelbeNix", "Sage100");
            obsaNexEngine.EngineCompany.Create(mFolder, "Demo", "admin", "secret", schema);
            mConnection = new Connection("Folder=" + mFolder + ";Dossier=Demo;User=admin;Password=secret");
        }

        public void Dispose()
        {
            Directory.Delete(mFolder, true);
        }

        // A Supplier resource past its login, with its data set.
        T Open<T>(out IDataSet pData) where T : BaseResource, new()
        {
            // Login has to succeed before GetDataSet is called. The info list is joined into the
            // assertion message, so a failed login shows its reasons.
            T resource = new T();
            Assert.True(resource.CheckLogin(mInfos, mConnection), string.Join("; ", mInfos));
            pData = resource.GetDataSet();
            return resource;
        }

        static DataTable Table(IDataSet pData, string pName)
        {
            return (DataTable)pData.Tables[pName];
        }

        /// <summary>
        /// Adds one row per name and inserts them all with a single Execute. The null arguments
        /// leave the filter, sort, paging and the remaining options unset.
        /// </summary>
        void InsertSuppliers(Supplier pSupplier, IDataSet pData, params string[] pNames)
        {
            foreach (string name in pNames)
                Table(pData, "Supplier").Rows.Add(NewSupplier(pData, name));
            pSupplier.Execute(Operation.Insert, mConnection, pData, null, null, null, null, mInfos);
        }

        static DataRow NewSupplier(IDataSet pData, string pName)
        {
            // Code is left empty for the engine to fill on insert. Town is set only so the row has
            // more than its name.
            DataRow row = Table(pData, "Supplier").NewRow();
            row["Name"] = pName;
            row["Town"] = "Bern";
            return row;
        }

        string[] Names(IDataSet pData)
        {
            // Rows marked deleted are skipped because reading a field of a deleted row throws.
            return Table(pData, "Supplier").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                                            .Select(r => (string)r["Name"]).ToArray();
        }

        [Fact]
        public void SecondResourceReusesTheCachedEngineSession()
        {
            IDataSet data;
            Supplier first = Open<Supplier>(out data);
            Supplier second = Open<Supplier>(out data);

            // A connection object is rebuilt from the same connection string to look up the cache.
            // Both resources and the cache then hold the very same engine session instance.
            ConnectionPelbeNix connection = (ConnectionPelbeNix)new ConnectionPelbeNix().GetConnectionObject(mConnection.ConnectionString);
            Assert.NotNull(first.mSoc);
            Assert.Same(first.mSoc, second.mSoc);
            Assert.Same(first.mSoc, ConnectionCache_PelbeNix.Cache.GetConnection(connection));
        }

        [Fact]
        public void LoginWithAWrongPasswordOrDossierIsRefused()
        {
            // A wrong password and an unknown dossier each fail to log in and add a warning with
            // their own message. The warnings appear in call order.
            Assert.False(new Supplier().CheckLogin(mInfos, new Connection("Folder=" + mFolder + ";Dossier=Demo;User=admin;Password=wrong")));
            Assert.False(new Supplier().CheckLogin(mInfos, new Connection("Folder=" + mFolder + ";Dossier=None;User=admin;Password=secret")));

            Assert.Equal(new[] { "Login incorrect!", "DB not found!" },
                         mInfos.Where(i => i.InfoType == InfoTypes.Warning).Select(i => i.Message).ToArray());
        }

        [Fact]
        public void InsertStoresRowsWithTheKeysTheEngineGives()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha");

            // An empty filter sorted by Code lists the rows by key. The engine gave 1 and 2 in
            // insert order, and after the insert each row holds its key with no pending change.
            DataRow[] rows = Table(data, "Supplier").Select("", "Code");
            Assert.Equal(new[] { 1L, 2L }, rows.Select(r => (long)r["Code"]).ToArray());
            Assert.All(rows, r => Assert.Equal(DataRowState.Unchanged, r.RowState));

            Supplier reader = Open<Supplier>(out data);
            // A second resource reads the stored rows back, sorted by name.
            reader.Execute(Operation.Select, mConnection, data, null, "Name", null, null, mInfos);
            Assert.Equal(new[] { "Alpha", "Berger" }, Names(data));
        }

        [Fact]
        public void SelectFiltersSortsAndThenPages()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha", "Brunner", "Bach");

            // The filter applies first, then the sort, then the page. Three of the four names
            // start with B; sorted descending they are Brunner, Berger and Bach. Paging from Start
            // 1 with Count 2 yields Berger and Bach, so Start is zero-based.
            Paging page = new Paging { Start = 1, Count = 2, TotalRecords = 4 };
            supplier.Execute(Operation.Select, mConnection, data, "Name LIKE 'B%'", "Name DESC", page, null, mInfos);

            Assert.Equal(new[] { "Berger", "Bach" }, Names(data));
        }

        [Fact]
        public void SelectWithoutFilterPagesInTheEngine()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha", "Brunner");

            // Unsorted, the engine returns the rows in key order: Berger, Alpha, Brunner. A page
            // of one row from index 1 is Alpha.
            supplier.Execute(Operation.Select, mConnection, data, null, null, new Paging { Start = 1, Count = 1, TotalRecords = 3 }, null, mInfos);

            Assert.Equal(new[] { "Alpha" }, Names(data));
        }

        [Fact]
        public void SelectWithAnXPathFilterIsFilteredByTheEngine()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha", "Brunner");

            // A filter that starts with the XPath prefix is passed to the engine as a condition on
            // Code, and codes 1 and 3 belong to Berger and Brunner.
            supplier.Execute(Operation.Select, mConnection, data, BaseResource.XPathFilter + "(Code=1) or (Code=3)", null, null, null, mInfos);

            Assert.Equal(new[] { "Berger", "Brunner" }, Names(data));
        }

        [Fact]
        public void UpdateAndDeleteSendOnlyTheChangedRows()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha", "Brunner");

            // Find uses Code as the primary key. The changed town is sent by Update and the
            // deleted row by Delete. The final read shows that only those rows changed.
            Table(data, "Supplier").Rows.Find(1L)["Town"] = "Thun";
            supplier.Execute(Operation.Update, mConnection, data, null, null, null, null, mInfos);
            Table(data, "Supplier").Rows.Find(2L).Delete();
            supplier.Execute(Operation.Delete, mConnection, data, null, null, null, null, mInfos);

            Supplier reader = Open<Supplier>(out data);
            reader.Execute(Operation.Select, mConnection, data, null, "Code", null, null, mInfos);
            Assert.Equal(new[] { "Berger", "Brunner" }, Names(data));
            Assert.Equal("Thun", Table(data, "Supplier").Rows.Find(1L)["Town"]);
            Assert.DoesNotContain(mInfos, i => i.InfoType == InfoTypes.Error);
        }

        [Fact]
        public void CountGivesTheNumberOfStoredRows()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha", "Brunner");

            // Count reports its result through TotalRecords rather than through rows.
            supplier.Execute(Operation.Count, mConnection, data, null, null, null, null, mInfos);

            Assert.Equal(3, supplier.TotalRecords);
        }

        [Fact]
        public void CompanyListShowsTheCompanyDatabases()
        {
            // Pointing the variable at this test's folder makes its single company the only one
            // listed. Clearing the variable in finally keeps it from leaking into other tests.
            Environment.SetEnvironmentVariable("OBSANEX_COMPANIES", mFolder);
            try
            {
                // The company list runs without a login on a fresh data set. It reports each
                // company as a row with its folder, dossier and location type.
                IDataSet data = new zenlaVio.SDK.RD.Data.Sage100(mInfos);
                new DossierList().Execute(Operation.Select, mConnection, data, null, null, null, null, mInfos);

                DataRow row = Table(data, "DossierList").Rows.Cast<DataRow>().Single();
                Assert.Equal(mFolder, row["folder"]);
                Assert.Equal("Demo", row["Dossier"]);
                Assert.Equal("Local", row["LocationType"]);
            }
            finally
            {
                Environment.SetEnvironmentVariable("OBSANEX_COMPANIES", null);
            }
        }

        [Fact]
        public void CompanyListCountsTheCompaniesThatPassTheFilter()
        {
            Environment.SetEnvironmentVariable("OBSANEX_COMPANIES", mFolder);
            try
            {
                // Both connectors' company lists count the same way. A filter matching no dossier
                // gives zero even when paging is given, and no filter gives the one company.
                foreach (BaseResource list in new BaseResource[] { new DossierList(), new zenlaVio.Connector.Sage100.RD.Sage100.DossierList() })
                {
                    IDataSet data = new zenlaVio.SDK.RD.Data.Sage100(mInfos);
                    list.Execute(Operation.Count, mConnection, data, "Dossier = 'Other'", null, new Paging { Start = 0, Count = 10 }, null, mInfos);
                    Assert.Equal(0, list.TotalRecords);
                    list.Execute(Operation.Count, mConnection, data, null, null, null, null, mInfos);
                    Assert.Equal(1, list.TotalRecords);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("OBSANEX_COMPANIES", null);
            }
        }

        [Fact]
        public void DocumentIsStoredWithItsLines()
        {
            IDataSet data;
            SupplierDocument document = Open<SupplierDocument>(out data);
            // Negative IDs are temporary keys that link the lines to their header before the
            // insert. The engine replaces them, giving header 1 with both lines pointing at it.
            DataRow header = Table(data, "SupplierDocument").NewRow();
            header["HeaderId"] = -1L;
            header["DocTypId"] = 1L;
            header["SupplierNbr"] = 7L;
            Table(data, "SupplierDocument").Rows.Add(header);
            // Each line's first two values are its own temporary ID and its header's temporary ID.
            Table(data, "SupplierDocumentLine").Rows.Add(-1L, -1L, "4200", "Paper", 120.5m, "V77");
            Table(data, "SupplierDocumentLine").Rows.Add(-2L, -1L, "6500", "Toner", 80m, "V77");
            document.Execute(Operation.Insert, mConnection, data, null, null, null, null, mInfos);

            SupplierDocument reader = Open<SupplierDocument>(out data);
            reader.Execute(Operation.Select, mConnection, data, null, null, null, null, mInfos);

            Assert.Equal(1L, Table(data, "SupplierDocument").Rows.Cast<DataRow>().Single()["HeaderId"]);
            // Sorted by LineId, the lines keep their insert order and all now reference the
            // header's engine key.
            DataRow[] lines = Table(data, "SupplierDocumentLine").Select("", "LineId");
            Assert.Equal(new[] { "Paper", "Toner" }, lines.Select(l => (string)l["Text"]).ToArray());
            Assert.All(lines, l => Assert.Equal(1L, l["HeaderId"]));
        }

        [Fact]
        public void OlderSage100ConnectorWorksOnTheSameCompany()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha");

            // The older connector opens the same company. Alpha was inserted second, so its Code
            // is 2, and the older connector's data set carries its own namespace.
            var older = Open<zenlaVio.Connector.Sage100.RD.Sage100.Supplier>(out data);
            older.Execute(Operation.Select, mConnection, data, "Name = 'Alpha'", null, null, null, mInfos);

            DataRow row = Table(data, "Supplier").Rows.Cast<DataRow>().Single();
            Assert.Equal(2L, row["Code"]);
            Assert.Equal("http://tempuri.org/Sage100.xsd", ((System.Data.DataSet)data).Namespace);
        }

        [Fact]
        public void OlderSage100ConnectorSortsWithoutAFilter()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger", "Alpha");

            var older = Open<zenlaVio.Connector.Sage100.RD.Sage100.Supplier>(out data);
            // Sorting by name without a filter also works in the older connector, putting Alpha
            // before Berger.
            older.Execute(Operation.Select, mConnection, data, null, "Name", null, null, mInfos);

            Assert.Equal(new[] { "Alpha", "Berger" }, Names(data));
        }

        [Fact]
        public void LoginToAnotherDossierOnTheSameResourceIsCheckedAgain()
        {
            Supplier supplier = new Supplier();
            Assert.True(supplier.CheckLogin(mInfos, mConnection));

            // A resource that is already logged in does not reuse that login for different
            // credentials: the second login, with another dossier and user, fails.
            Assert.False(supplier.CheckLogin(mInfos, new Connection("Folder=" + mFolder + ";Dossier=Demoa;User=dmin;Password=secret")));
        }

        [Fact]
        public void RowTheEngineRefusesIsMarkedAndTheOthersAreStored()
        {
            IDataSet data;
            Supplier supplier = Open<Supplier>(out data);
            InsertSuppliers(supplier, data, "Berger");

            // Deleting row 1 and then calling AcceptChanges removes it from the table without
            // telling the engine. This frees key 1 locally so the copy can be added, while the
            // engine still holds Code 1 and refuses the copy as a duplicate. Alpha, in the same
            // insert, is still stored.
            DataRow copy = NewSupplier(data, "Copy");
            copy["Code"] = 1L;
            Table(data, "Supplier").Rows.Find(1L).Delete();
            Table(data, "Supplier").AcceptChanges();
            Table(data, "Supplier").Rows.Add(copy);
            Table(data, "Supplier").Rows.Add(NewSupplier(data, "Alpha"));
            supplier.Execute(Operation.Insert, mConnection, data, null, null, null, null, mInfos);

            // Exactly one InfoErrorRow names the resource and the operation. The refused row stays
            // Added with its RowError set. A count of two shows that Berger and Alpha are stored.
            InfoErrorRow error = mInfos.OfType<InfoErrorRow>().Single();
            Assert.Contains("already exists", error.Message);
            Assert.Equal("Supplier", error.ResourceName);
            Assert.Equal(Operation.Insert, error.Operation);
            Assert.Equal(DataRowState.Added, copy.RowState);
            Assert.Contains("already exists", copy.RowError);

            supplier.Execute(Operation.Count, mConnection, data, null, null, null, null, mInfos);
            Assert.Equal(2, supplier.TotalRecords);
        }

        // The sample entries of PelbeNix's client transactions and of both connectors' FinancialTransaction are written alike under any culture.
        [Theory]
        [InlineData("fr-FR")]
        [InlineData("de-DE")]
        [InlineData("ar-SA")]
        public void SampleDataDoesNotDependOnTheCulture(string pCulture)
        {
            // The thread culture is switched and then restored in finally, so other tests keep
            // their culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(pCulture);
            try
            {
                // The client-transaction writers are only required to run to completion under each
                // culture.
                foreach (Action<XmlWriter> fill in new Action<XmlWriter>[] { new ClientTransaction().FillInsertData, new ClientTransaction().FillSelectData,
                                                                             new ClientTransactionLine().FillSelectData })
                    using (XmlWriter writer = XmlWriter.Create(new StringBuilder(), new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                        fill(writer);
                // The financial-transaction output must keep an invariant date and invariant
                // numbers. fr-FR and de-DE use a comma decimal separator and ar-SA a different
                // default calendar, so culture-sensitive formatting would change these values.
                foreach (Action<XmlWriter> fill in new Action<XmlWriter>[] { new FinancialTransaction().FillSelectData,
                                                                             new zenlaVio.Connector.Sage100.RD.Sage100.FinancialTransaction().FillSelectData })
                {
                    StringBuilder text = new StringBuilder();
                    using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { ConformanceLevel = ConformanceLevel.Fragment }))
                        fill(writer);
                    Assert.Contains("<ValutaDate>2010-01-01T00:00:00</ValutaDate>", text.ToString());
                    Assert.Contains("<TotalInclVatBc>6000</TotalInclVatBc>", text.ToString());
                    Assert.Contains("<RateBc>1</RateBc>", text.ToString());
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
