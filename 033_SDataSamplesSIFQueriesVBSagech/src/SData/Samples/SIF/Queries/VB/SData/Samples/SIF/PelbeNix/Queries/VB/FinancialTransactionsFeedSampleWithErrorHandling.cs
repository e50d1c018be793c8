/*
 * Fetches one account code from the Accounts endpoint, then builds a feed of three financial
 * transactions that all book against that code and posts them to FinancialTransactions in a single
 * request. The first transaction balances: 1200 on DebiCredi 1 against 1000 + 200 on DebiCredi 2.
 * The second and third put 1201 on DebiCredi 1, so their sides differ and the request is expected
 * to fail. On failure, each diagnosis is printed, and its ApplicationCode is read as a position in
 * the posted feed so the header text of the rejected transaction can be shown. Run wraps the whole
 * sequence in start and end console messages.
 */
using System;
using SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds;

using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;

using Sage.Common.Syndication;
using SData.Samples.SIF.Common;

namespace SData.Samples.SIF.Queries.VB.SData.Samples.SIF.PelbeNix.Queries.VB
{
    /// <summary>
    /// Holds a static entry point, Run, which drives the sample; the class keeps no state between
    /// calls.
    /// </summary>
    public sealed class FinancialTransactionsFeedSampleWithErrorHandling
    {
        /// <summary>
        /// The body is empty, so calling this instance method has no effect; the work starts from
        /// Run.
        /// </summary>
        public void Main()
        {
        }
        
        /// <summary>
        /// If InsertByFeedWithErrors throws, the exception leaves Run before the closing message is
        /// printed.
        /// </summary>
        public static void Run()
        {
            Console.WriteLine("Start to Insert FinancialTransactions with wanted wrong values to demonstrate error handling... ");
            InsertByFeedWithErrors();
            Console.WriteLine("\n End Insert FinancialTransactions...");
        }

        public static void InsertByFeedWithErrors()
        {
            // Stays empty when the lookup below gets no valid response; all lines are then built
            // and posted with an empty account code.
            string accountCode = String.Empty;
            // The catch rethrows every exception unchanged, so a failing lookup ends the method
            // before any transaction is built or posted.
            try
            {
                AccountFeedEntry entry = new AccountFeedEntry();
                SDataUri uri = new SDataUri(Helper.GetPelbeNixUrl());
                uri.AppendPath("Accounts");
                // Count = 1 asks for a single account, and Where keeps only accounts whose
                // VatRelation is 1; the first match supplies the code used on every line.
                uri.Count = 1;
                uri.Where = "VatRelation eq 1";
                var request = new SDataRequest(uri.Uri);
                // The response fills the entry object that is passed in, which is why AccCode is
                // read from entry afterwards.
                request.RequestFeedEntry(entry);

                // When the status does not count as success for the verb, the code prints the HTTP
                // status and every diagnosis message, then carries on with the empty code.
                if (request.IsStatusValidForVerb)
                {
                    accountCode = entry.AccCode;
                }
                else
                {
                    Console.WriteLine("Failed to get an existing AccCode. Response was {0}" , request.HttpStatusCode.ToString());
                    foreach(var diagnose in request.Diagnoses)
                    {
                        Console.WriteLine(diagnose.Message);
                    }
                }
            }
            catch
            {
                throw;
            }
            // A second URI, separate from the account lookup, points at the collection the new
            // transactions are posted to.
            SDataUri sdataUriFinancialTransaction = new SDataUri(Helper.GetPelbeNixUrl());
            sdataUriFinancialTransaction.AppendPath("FinancialTransactions");

            // All three transactions go into this one feed so that a single POST sends them
            // together; their order in feed.Entries is the index that the error handling below
            // uses.
            FinancialTransactionFeed feed = new FinancialTransactionFeed();
            FinancialTransactionFeedEntry financialTransactionFeedEntry;
            FinancialTransactionLineFeedEntry financialTransactionLineFeedEntry; 

            // Correct entry
            financialTransactionFeedEntry = new FinancialTransactionFeedEntry();
            // The header text is what the error output prints to identify a rejected transaction,
            // so each header here is different.
            financialTransactionFeedEntry.HeaderText = "TEST 01";
            financialTransactionFeedEntry.ValutaDate = new DateTime(2013, 10, 1);
            financialTransactionFeedEntry.FinancialTransactionLines = new FinancialTransactionLineFeed();

            // A new line object is made before each Add; the variable is only reused as a handle,
            // so earlier lines are not overwritten.
            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            // Only the excl-VAT amount in the Mc field carries a value; the Bc and incl-VAT
            // amounts are set to zero on every line of every transaction.
            financialTransactionLineFeedEntry.AmountExclVatMc = 1200;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 1;
            financialTransactionLineFeedEntry.LineText = "Line 1";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 1000;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 2";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 200;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 3";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            // This balanced transaction is at index 0 of feed.Entries.
            feed.Entries.Add(financialTransactionFeedEntry);

            // Incorrect entry in this way this Entry is not inserted:
            // (wrong total because debit total does not match credit total (1201 vs 1000 + 200)).
            // Nevertheless I will use the function: RequestFeed<FinancialTransactionFeedEntry>(FinancialTransactionFeed feed)
            // I do it because I want to see what should be the exceptions if you send an array of entries to insert.
            financialTransactionFeedEntry = new FinancialTransactionFeedEntry();
            financialTransactionFeedEntry.HeaderText = "TEST 02 - This one raise an error";
            financialTransactionFeedEntry.ValutaDate = new DateTime(2013, 11, 1);
            financialTransactionFeedEntry.FinancialTransactionLines = new FinancialTransactionLineFeed();

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            // This single value is what separates this transaction from the balanced one at index
            // 0; the two DebiCredi 2 lines below are unchanged.
            financialTransactionLineFeedEntry.AmountExclVatMc = 1201;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 1;
            financialTransactionLineFeedEntry.LineText = "Line 1";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 1000;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 2";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 200;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 3";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            // The first unbalanced transaction is at index 1.
            feed.Entries.Add(financialTransactionFeedEntry);

            // Incorrect entry in this way this Entry is not inserted:
            // (wrong total because debit total does not match credit total (1201 vs 1000 + 200)).
            // Nevertheless I will use the function: RequestFeed<FinancialTransactionFeedEntry>(FinancialTransactionFeed feed)
            // I do it because I want to see what should be the exceptions if you send an array of entries to insert.
            financialTransactionFeedEntry = new FinancialTransactionFeedEntry();
            // Same lines as the transaction at index 1, with only the header changed, so the
            // output shows whether one diagnosis comes back for each unbalanced entry in the same
            // request.
            financialTransactionFeedEntry.HeaderText = "TEST 03 - This one raise an error";
            financialTransactionFeedEntry.ValutaDate = new DateTime(2013, 11, 1);
            financialTransactionFeedEntry.FinancialTransactionLines = new FinancialTransactionLineFeed();

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 1201;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 1;
            financialTransactionLineFeedEntry.LineText = "Line 1";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 1000;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 2";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            financialTransactionLineFeedEntry = new FinancialTransactionLineFeedEntry();
            financialTransactionLineFeedEntry.AccountCode = accountCode;
            financialTransactionLineFeedEntry.AmountExclVatMc = 200;
            financialTransactionLineFeedEntry.AmountExclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatBc = 0;
            financialTransactionLineFeedEntry.AmountInclVatMc = 0;
            financialTransactionLineFeedEntry.DebiCredi = 2;
            financialTransactionLineFeedEntry.LineText = "Line 3";
            financialTransactionFeedEntry.FinancialTransactionLines.Entries.Add(financialTransactionLineFeedEntry);

            // The second unbalanced transaction is at index 2, so the feed now holds three
            // transactions in total.
            feed.Entries.Add(financialTransactionFeedEntry);
 

            // The feed goes both to the constructor and to RequestFeed, together with the POST
            // verb.
            var requestAddFeed = new SDataRequest(sdataUriFinancialTransaction.Uri, feed, RequestVerb.POST);
            // This call sends the POST with the whole feed; its outcome is read afterwards through
            // IsStatusValidForVerb, HttpStatusCode and Diagnoses.
            requestAddFeed.RequestFeed(feed);
            // The success message is printed only when the status is valid for POST; otherwise
            // every diagnosis is listed.
            if (requestAddFeed.IsStatusValidForVerb)
            {
                Console.WriteLine("FinancialTransactions successfully created.");
            }
            else
            {
                Console.WriteLine("Failed to create FinancialTransactions. Response was {0}", requestAddFeed.HttpStatusCode.ToString());
                foreach (var diagnose in requestAddFeed.Diagnoses)
                { 
                    Console.WriteLine(diagnose.Message);
                    // ApplicationCode is converted to a number and treated as the zero-based
                    // position of the failing transaction in feed.Entries; for example, a code of
                    // 1 maps to the entry with header "TEST 02 - This one raise an error".
                    int idx = Convert.ToInt32(diagnose.ApplicationCode);
                    // A negative value means no entry position applies, so only the message
                    // printed above is shown for that diagnosis.
                    if (idx > -1)
                    {
                        // Get the entry (financialTransactionFeedEntry) at the index diagnose.ApplicationCode in the collection of FeedEntries. 
                        var temp = feed.Entries[Convert.ToInt32(diagnose.ApplicationCode)];
                        // Get the HeaderText of the FinancialTransactionFeedEntry in error.
                        string text = temp.HeaderText;
                        // Prints the position together with the header text, for example "Error on
                        // FeedEntry with index 2 : TEST 03 - This one raise an error".
                        Console.WriteLine("Error on FeedEntry with index " + idx + " : " + text);
                    }
                }
            }
        }
    }
}
