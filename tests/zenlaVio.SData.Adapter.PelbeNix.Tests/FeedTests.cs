/*
 * Checks the SData adapter's feed entries. Entries built from typed PelbeNix rows copy the row's
 * values and gather the child lines. Entries round-trip through XmlSerializer, and their resource
 * and key attributes are read by reflection. ServedFeedTests posts a document to the server named
 * by the SDATA_SERVER environment variable and reads it back, checking key fields and lines.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;
using SData.Samples.Tests;
using zenlaVio.SData.Adapter.PelbeNix.Generated;
using zenlaVio.SDK.RD.Data;
using Xunit;

namespace zenlaVio.SData.Adapter.PelbeNix.Tests
{
    public class FeedTests
    {
        /// <summary>
        /// An empty request is enough, because the entries only hold on to it, as the
        /// same-reference assert shows.
        /// </summary>
        class Request : IRequest
        {
        }

        [Fact]
        public void ParameterEntryIsBuiltFromTheStoredRow()
        {
            var set = new zenlaVio.SDK.RD.Data.PelbeNix();
            var table = (System.Data.DataTable)((System.Data.DataSet)set).Tables["Parameter"];
            // The typed table's NewRow yields a ParameterRow, so the cast holds; the row is never
            // added to the table, so the entry reads a detached row.
            var row = (zenlaVio.SDK.RD.Data.PelbeNix.ParameterRow)table.NewRow();
            row["FirstName"] = "Anna";
            row["Town"] = "Bern";
            row["FyStartDteCur"] = new DateTime(2024, 1, 1);
            IRequest request = new Request();

            var entry = new ParameterFeedEntry(request, row);

            Assert.Equal("Anna", entry.FirstName);
            Assert.Equal("Bern", entry.Town);
            Assert.Equal(new DateTime(2024, 1, 1), entry.FyStartDteCur);
            // Name was never set, so the entry must turn the row's DBNull into null rather than
            // throw.
            Assert.Null(entry.Name);
            Assert.Same(request, entry.Request);
        }

        [Fact]
        public void SupplierDocumentEntryCarriesItsLinesAsChildFeed()
        {
            var set = new zenlaVio.SDK.RD.Data.PelbeNix();
            var tables = ((System.Data.DataSet)set).Tables;
            var header = (zenlaVio.SDK.RD.Data.PelbeNix.SupplierDocumentRow)tables["SupplierDocument"].NewRow();
            header["HeaderId"] = 5L;
            header["DocTypId"] = 1L;
            header["SupplierNbr"] = 7L;
            tables["SupplierDocument"].Rows.Add(header);
            // Values go in column order: LineId, HeaderId, CounterAccount, Text, amount, VatCode.
            // HeaderId 5 ties both lines to the header, and the asserted order is the order they
            // were added.
            tables["SupplierDocumentLine"].Rows.Add(1L, 5L, "4200", "Paper", 12.5m, "V77");
            tables["SupplierDocumentLine"].Rows.Add(2L, 5L, "6500", "Toner", 8m, "V77");

            var entry = new SupplierDocumentFeedEntry(new Request(), header);

            Assert.Equal(5L, entry.HeaderId);
            Assert.Equal(7L, entry.SupplierNbr);
            Assert.Equal(new[] { "Paper", "Toner" }, entry.SupplierDocumentLines.Entries.Select(l => l.Text).ToArray());
        }

        [Fact]
        public void PutPayloadBecomesAnEntry()
        {
            // The serializer reads the same XML it writes, as a PUT body would arrive.
            var serializer = new XmlSerializer(typeof(SupplierDocumentFeedEntry));
            var writer = new StringWriter();
            serializer.Serialize(writer, new SupplierDocumentFeedEntry { HeaderId = 3, DocumentNbr = "R-1" });

            var entry = (SupplierDocumentFeedEntry)serializer.Deserialize(new StringReader(writer.ToString()));

            Assert.Equal(3L, entry.HeaderId);
            Assert.Equal("R-1", entry.DocumentNbr);
            // The payload must carry the adapter's XML namespace, not just the element names.
            Assert.Contains("http://schemas.sage.com/ch/PelbeNix", writer.ToString());
        }

        [Fact]
        public void FeedsPublishTheirOperationsAndKey()
        {
            var parameters = typeof(ParameterFeedEntry).GetCustomAttribute<SMEResourceAttribute>();
            var documents = typeof(SupplierDocumentFeedEntry).GetCustomAttribute<SMEResourceAttribute>();
            // Flags are in Get, Post, Put, Delete order: parameters can only be read and updated,
            // while documents allow all four.
            Assert.Equal(new[] { true, false, true, false }, new[] { parameters.CanGet, parameters.CanPost, parameters.CanPut, parameters.CanDelete });
            Assert.Equal(new[] { true, true, true, true }, new[] { documents.CanGet, documents.CanPost, documents.CanPut, documents.CanDelete });

            // Exactly one property may carry IsUniqueKey, and it must be HeaderId.
            var key = typeof(SupplierDocumentFeedEntry).GetProperties()
                .Where(p => p.GetCustomAttributes<SMEPropertyAttribute>().Any(a => a.IsUniqueKey)).Select(p => p.Name);
            Assert.Equal(new[] { "HeaderId" }, key.ToArray());
        }
    }

    /// <summary>The adapter's entries as the SData client posts them to the stand-in server and reads them back.</summary>
    public class ServedFeedTests : SDataServerScope
    {
        [Fact]
        public void PostedSupplierDocumentReadsBackWithKeyFieldsAndLines()
        {
            // HeaderId is left unset, so the later read of document.Uri and the Key comparison
            // only work if the post fills them in from the reply.
            var document = new SupplierDocumentFeedEntry { DocTypId = 1, SupplierNbr = 7, DocumentNbr = "R-1", SupplierDocumentLines = new SupplierDocumentLineFeed() };
            document.SupplierDocumentLines.Entries.Add(new SupplierDocumentLineFeedEntry_Generated { LineId = 1, CounterAccount = "4200", Text = "Paper", AmmountInclVatMc = 12.5m });
            document.SupplierDocumentLines.Entries.Add(new SupplierDocumentLineFeedEntry_Generated { LineId = 2, CounterAccount = "6500", Text = "Toner", AmmountInclVatMc = 8m });
            // The collection address is the SDATA_SERVER base, the fixed contract path, and
            // SupplierDocuments appended as a path segment.
            Uri documents = new SDataUri(Environment.GetEnvironmentVariable("SDATA_SERVER") + "/sdata/PelbeNix/PelbeNix/-").AppendPath("SupplierDocuments").Uri;
            var post = new SDataRequest(documents, document, RequestVerb.POST);
            post.RequestFeedEntry(document);
            Assert.True(post.IsStatusValidForVerb);

            var stored = new SupplierDocumentFeedEntry();
            new SDataRequest(new Uri(document.Uri)).RequestFeedEntry(stored);

            Assert.Equal(document.Key, stored.Key);
            Assert.Equal(new object[] { "R-1", 7L, 1L }, new object[] { stored.DocumentNbr, stored.SupplierNbr, stored.DocTypId });
            // Amounts are printed with decimal ToString under the current culture, so 8m must come
            // back with scale 0 to print "8", and a culture with a comma separator would print
            // "12,5".
            Assert.Equal(new[] { "4200 Paper 12.5", "6500 Toner 8" }, stored.SupplierDocumentLines.Entries.Select(l => l.CounterAccount + " " + l.Text + " " + l.AmmountInclVatMc).ToArray());
            // The raw entry text must hold SupplierDocumentLine elements, so the lines are sent
            // inline, not only as a link.
            Assert.Contains("<SupplierDocumentLine>", new WebClient().DownloadString(document.Uri));
        }
    }
}
