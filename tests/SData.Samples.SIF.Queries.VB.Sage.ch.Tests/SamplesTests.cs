/*
 * Runs the console samples for client, account and financial transaction feeds against an
 * in-process SData server. SDataServerScope starts a fresh server on a free port for each test and
 * points the samples at it through an environment variable. Tests seed data by POSTing feed
 * entries, call a sample, and assert on the console text the base class captured. Some tests also
 * read a feed back to check the server's state. Parallel execution is turned off for the assembly
 * because the base class swaps Console.Out and sets a process-wide environment variable.
 */
using System;
using System.IO;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;
using SData.Samples.SIF.Common;
using SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds;
using SData.Samples.SIF.Queries.VB.SData.Samples.SIF.PelbeNix.Queries.VB;
using SData.Samples.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SData.Samples.SIF.Queries.VB.Sage.ch.Tests
{
    /// <summary>Runs the PelbeNix samples against the SData stand-in server on a free loopback port.</summary>
    public class SamplesTests : SDataServerScope
    {
        /// <summary>
        /// Posts the entry below the feed base URL and fails the test unless the response status
        /// fits the POST verb. It returns the entry it was given.
        /// </summary>
        private static T Post<T>(string resource, T entry) where T : FeedEntry, new()
        {
            SDataRequest request = new SDataRequest(new SDataUri(Helper.GetPelbeNixUrl()).AppendPath(resource).Uri, entry, RequestVerb.POST);
            request.RequestFeedEntry(entry);
            Assert.True(request.IsStatusValidForVerb);
            return entry;
        }

        /// <summary>
        /// Reads the whole Clients feed, which lets a test check that a sample left no client
        /// behind.
        /// </summary>
        private static ClientFeed Clients()
        {
            ClientFeed feed = new ClientFeed();
            new SDataRequest(new SDataUri(Helper.GetPelbeNixUrl()).AppendPath("Clients").Uri).RequestFeed(feed);
            return feed;
        }

        [Fact]
        public void Select_PrintsClientsWithANameSortedByName()
        {
            Post("Clients", new ClientFeedEntry { Code = 2, Name = "Zeta" });
            // The client with an empty name must not appear in the select output, so only two of
            // the three records are counted.
            Post("Clients", new ClientFeedEntry { Code = 3, Name = "" });
            Post("Clients", new ClientFeedEntry { Code = 1, Name = "Alpha" });

            Program.Select();

            string text = _output.ToString();
            Assert.Contains("Number of record(s) : 2", text);
            // The order in the output, not the order of posting, proves the sort by name: Alpha
            // with code 1 comes before Zeta with code 2.
            Assert.True(text.IndexOf("Code:1, Name:Alpha") < text.IndexOf("Code:2, Name:Zeta"));
        }

        [Fact]
        public void SelectWithPaging_PrintsAPageOfFiveOfAllClients()
        {
            // Seven clients are posted; the sample is expected to show a first page of five,
            // reporting records 1 to 5 of 7.
            for (int i = 1; i <= 7; i++)
                Post("Clients", new ClientFeedEntry { Code = i, Name = "C" + i });

            Program.SelectWithPaging();

            string text = _output.ToString();
            Assert.Contains("Retrieved records 1 to 5 of 7 clients", text);
            Assert.Contains("Processing complete", text);
        }

        [Fact]
        public void InsertThenUpdateThenDelete_RunsEachStepOnTheNewClient()
        {
            Program.InsertThenUpdateThenDelete();

            string text = _output.ToString();
            Assert.Contains("successfully created", text);
            Assert.Contains("successfully updated", text);
            Assert.Contains("successfully deleted", text);
            // The sample deletes the client it created, so the feed ends empty.
            Assert.Empty(Clients().Entries);
        }

        [Fact]
        public void Update_ClientThatIsNotThere_PrintsStatusAndDiagnoses()
        {
            // Client '99' is never posted, so the update receives NotFound. The sample must print
            // the status, the server's diagnosis and its own failure message.
            Uri missing = new SDataUri(Helper.GetPelbeNixUrl()).AppendPath("Clients('99')").Uri;

            Program.Update(missing);

            string text = _output.ToString();
            Assert.Contains("Response was NotFound", text);
            Assert.Contains("Clients '99' not found", text);
            Assert.Contains("Failed to update client", text);
        }

        [Fact]
        public void FinancialTransactionsSample_InsertsUpdatesAndDeletesABalancedTransaction()
        {
            // Account 1000 is posted before the sample runs, so the transaction the sample creates
            // has an account to book on.
            Post("Accounts", new AccountFeedEntry { AccCode = "1000", VatRelation = 1 });

            FinancialTransactionsSample.Run();

            string text = _output.ToString();
            // No transactions exist beforehand, so the sample's first select reports zero records.
            Assert.Contains("Number of record(s) : 0", text);
            Assert.Contains("successfully created", text);
            Assert.Contains("successfully updated", text);
            Assert.Contains("successfully deleted", text);
        }

        [Fact]
        public void FinancialTransactionsSample_UpdateOfATransactionThatIsNotThere_PrintsStatusAndStops()
        {
            Uri missing = new SDataUri(Helper.GetPelbeNixUrl()).AppendPath("FinancialTransactions('99')").Uri;

            FinancialTransactionsSample.Update(missing);

            string text = _output.ToString();
            Assert.Contains("Response was NotFound", text);
            // After NotFound the sample stops, so no success message follows.
            Assert.DoesNotContain("successfully updated", text);
        }

        [Fact]
        public void FeedSampleWithErrorHandling_MapsEachDiagnosisToItsEntry()
        {
            Post("Accounts", new AccountFeedEntry { AccCode = "1000", VatRelation = 1 });

            FinancialTransactionsFeedSampleWithErrorHandling.Run();

            string text = _output.ToString();
            Assert.Contains("Response was BadRequest", text);
            // Diagnoses are matched to feed entries by index: entries 1 and 2 each get their own
            // message, and entry 0 gets none.
            Assert.Contains("Error on FeedEntry with index 1 : TEST 02 - This one raise an error", text);
            Assert.Contains("Error on FeedEntry with index 2 : TEST 03 - This one raise an error", text);
            Assert.DoesNotContain("index 0", text);
        }

        [Fact]
        public void GetDataSets_ListsTheDataSetsTheServerHolds()
        {
            // Program.Select runs before the data sets are listed.
            Program.Select();

            Registry.GetDataSets();

            Assert.Contains("PelbeNix/PelbeNix/-", _output.ToString());
        }
    }
}
