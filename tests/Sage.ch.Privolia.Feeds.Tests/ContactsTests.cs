/*
 * Runs the contact and document samples against an in-process SData server, which SDataServerScope
 * starts fresh for each test. Contacts are seeded by POST, and the tests assert on the captured
 * console text or read the contact feed back. Parallel execution is turned off for the assembly
 * because the base class swaps the console and sets a process-wide environment variable.
 */
using System;
using System.IO;
using Sage.ch.Privolia.Feeds;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;
using SData.Samples.SIF.Common;
using SData.Samples.SIF.Privolia.Queries.CSharp;
using SData.Samples.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sage.ch.Privolia.Feeds.Tests
{
    /// <summary>Runs the Privolia samples against the SData stand-in server on a free loopback port.</summary>
    public class ContactsTests : SDataServerScope
    {
        /// <summary>
        /// Reads the whole Kontakte feed, which lets a test check that a sample left no contact
        /// behind.
        /// </summary>
        private static KontaktFeed Kontakte()
        {
            KontaktFeed feed = new KontaktFeed();
            new SDataRequest(new SDataUri(Helper.GetSage50Url()).AppendPath("Kontakte").Uri).RequestFeed(feed);
            return feed;
        }

        [Fact]
        public void Select_PrintsContactsWithANameSortedByName()
        {
            // Each pair holds a contact number and a name. The contact with the empty name must be
            // left out of the select output.
            foreach (string[] k in new[] { new[] { "2", "Zeta" }, new[] { "3", "" }, new[] { "1", "Alpha" } })
            {
                KontaktFeedEntry entry = new KontaktFeedEntry { KontaktNr = k[0], AdressID = "1000", Name = k[1] };
                new SDataRequest(new SDataUri(Helper.GetSage50Url()).AppendPath("Kontakte").Uri, entry, RequestVerb.POST).RequestFeedEntry(entry);
            }

            Program.Select();

            string text = _output.ToString();
            Assert.Contains("Number of record(s) : 2", text);
            // The order in the output, not the order of posting, proves the sort by name.
            Assert.True(text.IndexOf("KontaktNr:1, Name:Alpha") < text.IndexOf("KontaktNr:2, Name:Zeta"));
        }

        [Fact]
        public void InsertThenUpdateThenDelete_RunsEachStepOnTheNewContact()
        {
            Program.InsertThenUpdateThenDelete();

            string text = _output.ToString();
            Assert.Contains("successfully created", text);
            Assert.Contains("successfully updated", text);
            Assert.Contains("successfully deleted", text);
            // The sample deletes the contact it created, so the feed ends empty.
            Assert.Empty(Kontakte().Entries);
        }

        [Fact]
        public void BelegSample_PostsADocumentAndReadsItsLinesBack()
        {
            BelegSample.Run();

            string text = _output.ToString();
            Assert.Contains("successfully created", text);
            // The document lines read back must balance: 100 debit (Soll) on account 1000 and 100
            // credit (Haben) on 3200.
            Assert.Contains("1 1000 Soll:100", text);
            Assert.Contains("2 3200 Haben:100", text);
        }
    }
}
