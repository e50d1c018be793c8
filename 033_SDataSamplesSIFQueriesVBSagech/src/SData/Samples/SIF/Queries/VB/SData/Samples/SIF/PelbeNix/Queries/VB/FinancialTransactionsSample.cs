/*
 * Console walkthrough of an SData financial-transactions endpoint: it lists transactions, pages
 * through them on key presses, then creates one, changes it and deletes it. Run calls the three
 * stages in order. The create/change/delete stage passes state only through the Uri that Insert
 * returns, which Update and Delete then address. Each method builds its own SDataUri from
 * Helper.GetPelbeNixUrl() and its own SDataRequest, so no request object is shared between
 * methods. Every failed request prints the HTTP status and each diagnosis message, and the stage
 * stops there.
 */
namespace SData.Samples.SIF.Queries.VB.SData.Samples.SIF.PelbeNix.Queries.VB {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using global::SData.Samples.SIF.Common;
    using global::SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds;
    using global::Sage.Common.Syndication;
    using global::Sage.Integration.Client;
    using global::Sage.Integration.Messaging.Model;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    
    
    public sealed class FinancialTransactionsSample {
        
        [DebuggerNonUserCode()]
        public FinancialTransactionsSample() {
        }
        
        public void Main() {
        }
        
        /// <summary>
        /// The stages run in a fixed order, and Console.ReadLine at the end waits for Enter before
        /// returning.
        /// </summary>
        public static void Run() {
            FinancialTransactionsSample.Select();
            Console.WriteLine(string.Empty);
            FinancialTransactionsSample.SelectWithPaging();
            Console.WriteLine(string.Empty);
            FinancialTransactionsSample.InsertThenUpdateThenDelete();
            Console.WriteLine("\n End Get FinancialTransactions...");
            Console.ReadLine();
        }
        
        public static void Select() {
            Console.WriteLine("Get FinancialTransactions....\n");
            SDataUri uri = new SDataUri(Helper.GetPelbeNixUrl());
            uri.AppendPath(new string[] {
                        "FinancialTransactions"});
            // Count limits the feed to 10 entries, so "Number of record(s)" reports at most the
            // entries of this single request.
            uri.Count = 10;
            FinancialTransactionFeed oFeed = new FinancialTransactionFeed();
            SDataRequest oRequest = new SDataRequest(uri.Uri);
            oRequest.RequestFeed<FinancialTransactionFeedEntry>(oFeed);
            if (oRequest.IsStatusValidForVerb) {
                Console.WriteLine(("Number of record(s) : " 
                                + (oFeed.Entries.Count + "\n")));
                foreach (FinancialTransactionFeedEntry oEntry in oFeed.Entries) {
                    Console.WriteLine(string.Format("VoucherNbr:{0}, TotalInclVatBc:{1}", oEntry.VoucherNbr, oEntry.TotalInclVatBc));
                    // Each transaction carries its lines as a nested feed, printed indented under
                    // the header line.
                    foreach (FinancialTransactionLineFeedEntry oLine in oEntry.FinancialTransactionLines.Entries) {
                        Console.WriteLine(string.Format("    LineId:{0} - AmountInclVatBc:{1}", oLine.LineId, oLine.AmountInclVatBc));
                    }
                }
            }
            else {
                Console.WriteLine("Failed to get FinancialTransactions. Response was {0}", oRequest.HttpStatusCode.ToString());
                foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                    Console.WriteLine(oDiag.Message);
                }
            }
        }
        
        public static void SelectWithPaging() {
            Console.WriteLine("Get FinancialTransactions with paging....\n");
            SDataUri oUri = new SDataUri(Helper.GetPelbeNixUrl());
            oUri.AppendPath(new string[] {
                        "FinancialTransactions"});
            // Pages are five entries long. StartIndex starts at 1, so the first request covers
            // records 1 to 5.
            oUri.Count = 5;
            oUri.StartIndex = 1;
            FinancialTransactionFeed oFeed = new FinancialTransactionFeed();
            do  {
                SDataRequest oRequest = new SDataRequest(oUri.Uri);
                oRequest.RequestFeed<FinancialTransactionFeedEntry>(oFeed);
                if (oRequest.IsStatusValidForVerb) {
                    // The upper bound is computed before the inner loop advances StartIndex. For
                    // example, StartIndex 1 with 5 entries prints "1 to 5".
                    Console.WriteLine("Retrieved records {0} to {1} of {2} FinancialTransactions", oUri.StartIndex, ((oFeed.Entries.Count + oUri.StartIndex)
                                    - 1), oFeed.TotalResults);
                    foreach (FinancialTransactionFeedEntry oEntry in oFeed.Entries) {
                        Console.WriteLine(string.Format("VoucherNbr:{0}, TotalInclVatBc:{1}", oEntry.VoucherNbr, oEntry.TotalInclVatBc));
                        foreach (FinancialTransactionLineFeedEntry oLine in oEntry.FinancialTransactionLines.Entries) {
                            Console.WriteLine(string.Format("    LineId:{0} - AmountInclVatBc:{1}", oLine.LineId, oLine.AmountInclVatBc));
                        }
                        // StartIndex goes up once per entry printed, so after a page of 5 starting
                        // at 1 it is 6, which is where the next request begins.
                        oUri.StartIndex = (oUri.StartIndex + 1);
                    }
                }
                else {
                    Console.WriteLine("Request failed. Response was {0}", oRequest.HttpStatusCode.ToString());
                    foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                        Console.WriteLine(oDiag.Message);
                    }
                    // A failed page ends the loop at once without asking the user.
                    break;
                }
                Console.WriteLine(string.Empty);
                Console.WriteLine("Continue? (Y/N):");
                ConsoleKeyInfo oKey = Console.ReadKey(true);
                // Any key other than Y stops paging. The key is read with intercept true, so it is
                // not echoed.
                if ((oKey.Key != ConsoleKey.Y)) {
                    break;
                }
            }
            while (oUri.StartIndex <= oFeed.TotalResults);
            Console.WriteLine(string.Empty);
            Console.WriteLine("Processing complete");
        }
        
        public static void InsertThenUpdateThenDelete() {
            Uri oUri = FinancialTransactionsSample.Insert();
            Console.WriteLine(string.Empty);
            // A null Uri means the account lookup or the POST failed, so Update and Delete are
            // skipped.
            if ((oUri != null)) {
                FinancialTransactionsSample.Update(oUri);
                Console.WriteLine(string.Empty);
                FinancialTransactionsSample.Delete(oUri);
            }
        }
        
        public static Uri Insert() {
            // sAccCode is assigned only on the successful lookup. The other paths return null or
            // rethrow, so it is set before the lines below use it.
            string sAccCode;
            Console.WriteLine("Add a new Transaction...");
            Uri oUri;
            try {
                AccountFeedEntry oAccount = new AccountFeedEntry();
                SDataUri oAUri = new SDataUri(Helper.GetPelbeNixUrl());
                oAUri.AppendPath(new string[] {
                            "Accounts"});
                // Count 1 with the Where filter asks for a single account whose VatRelation equals
                // 1. Its AccCode is then used on every line of the new transaction.
                oAUri.Count = 1;
                oAUri.Where = "VatRelation eq 1";
                SDataRequest oARequest = new SDataRequest(oAUri.Uri);
                oARequest.RequestFeedEntry<AccountFeedEntry>(oAccount);
                if (oARequest.IsStatusValidForVerb) {
                    sAccCode = oAccount.AccCode;
                }
                else {
                    Console.WriteLine("Failed to get an existing AccCode. Response was {0}", oARequest.HttpStatusCode.ToString());
                    foreach (Diagnosis oDiag in oARequest.Diagnoses) {
                        Console.WriteLine(oDiag.Message);
                    }
                    return null;
                }
            } catch (Exception exp) {
                // The exception is recorded in the Visual Basic runtime's project error state
                // before being rethrown to the caller.
                ProjectData.SetProjectError(exp);
                Exception ex = exp;
                throw ex;
            }
            SDataUri uri = new SDataUri(Helper.GetPelbeNixUrl());
            uri.AppendPath(new string[] {
                        "FinancialTransactions"});
            FinancialTransactionFeedEntry oEntry = new FinancialTransactionFeedEntry();
            oEntry.HeaderText = "TEST 01";
            FinancialTransactionLineFeedEntry oLine = null;
            // The line feed must exist before lines can be added to its Entries.
            oEntry.FinancialTransactionLines = new FinancialTransactionLineFeed();
            oLine = new FinancialTransactionLineFeedEntry();
            oLine.AccountCode = sAccCode;
            oLine.AmountExclVatBc = 1200d;
            oLine.DebiCredi = 1;
            oLine.LineText = "Line 1";
            oEntry.FinancialTransactionLines.Entries.Add(oLine);
            oLine = new FinancialTransactionLineFeedEntry();
            oLine.AccountCode = sAccCode;
            oLine.AmountExclVatBc = 1000d;
            oLine.DebiCredi = 2;
            oLine.LineText = "Line 2";
            oEntry.FinancialTransactionLines.Entries.Add(oLine);
            oLine = new FinancialTransactionLineFeedEntry();
            oLine.AccountCode = sAccCode;
            oLine.AmountExclVatBc = 200d;
            oLine.DebiCredi = 2;
            oLine.LineText = "Line 3";
            oEntry.FinancialTransactionLines.Entries.Add(oLine);
            // The entry is sent as the POST body, and the same object is passed to
            // RequestFeedEntry, which reads the response into it. Its Key and Uri are therefore
            // read after this call.
            SDataRequest oRequest = new SDataRequest(uri.Uri, oEntry, RequestVerb.POST);
            oRequest.RequestFeedEntry<FinancialTransactionFeedEntry>(oEntry);
            if (oRequest.IsStatusValidForVerb) {
                Console.WriteLine(string.Format("FinancialTransaction {0} successfully created.", oEntry.Key));
                // The created record's own Uri is returned so that Update and Delete address
                // exactly this transaction.
                oUri = new Uri(oEntry.Uri);
            }
            else {
                Console.WriteLine("Failed to create FinancialTransaction. Response was {0}", oRequest.HttpStatusCode.ToString());
                foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                    Console.WriteLine(oDiag.Message);
                }
                oUri = null;
            }
            return oUri;
        }
        
        public static void Update(Uri pUri) {
            Console.WriteLine("Update an existing FiancialTransaction...");
            FinancialTransactionFeedEntry oEntry = new FinancialTransactionFeedEntry();
            // The current state is fetched first, so the PUT below sends the full entry with the
            // server's values plus these changes.
            SDataRequest oRequest = new SDataRequest(pUri, RequestVerb.GET);
            oRequest.RequestFeedEntry<FinancialTransactionFeedEntry>(oEntry);
            if (oRequest.IsStatusValidForVerb) {
                Console.WriteLine(string.Format("FiancialTransaction {0} successfully get.", pUri));
            }
            else {
                Console.WriteLine("Failed to get FiancialTransaction with key({0}). Response was {1}", pUri, oRequest.HttpStatusCode.ToString());
                foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                    Console.WriteLine(oDiag.Message);
                }
                return;
            }
            // These steps run only after a successful GET that returned at least two lines.
            if (oEntry.FinancialTransactionLines == null || oEntry.FinancialTransactionLines.Entries.Count < 2) {
                Console.WriteLine("FiancialTransaction {0} has too few lines to update.", pUri);
                return;
            }
            // Appending to the existing text rather than replacing it makes the change visible
            // next to the original value.
            oEntry.HeaderText = (oEntry.HeaderText + " Updated!");
            FinancialTransactionLineFeedEntry oLine = null;
            oLine = oEntry.FinancialTransactionLines.Entries[0];
            oLine.LineText = (oLine.LineText + " Updated!");
            // Index 1 is removed. Entries[0] is still the first line afterwards, so the new line
            // copies its account code.
            oEntry.FinancialTransactionLines.Entries.RemoveAt(1);
            oLine = new FinancialTransactionLineFeedEntry();
            oLine.AccountCode = oEntry.FinancialTransactionLines.Entries[0].AccountCode;
            // Starting from the inserted lines (1200 with DebiCredi 1, 1000 and 200 with DebiCredi
            // 2), removing the 1000 line and adding this one gives 1200, 200, 1000. The amounts
            // keep their earlier totals.
            oLine.AmountExclVatBc = 1000d;
            oLine.DebiCredi = 2;
            oLine.LineText = "Line 4";
            oEntry.FinancialTransactionLines.Entries.Add(oLine);
            oRequest = new SDataRequest(pUri, oEntry, RequestVerb.PUT);
            // Send is used instead of RequestFeedEntry, so oEntry is not reloaded from the PUT
            // response, and only the status is checked.
            oRequest.Send();
            if (oRequest.IsStatusValidForVerb) {
                Console.WriteLine(string.Format("FinancialTransaction {0} successfully updated.", pUri));
            }
            else {
                Console.WriteLine("Failed to update FinancialTransaction{0}. Response was {1}", pUri, oRequest.HttpStatusCode.ToString());
                foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                    Console.WriteLine(oDiag.Message);
                }
            }
        }
        
        public static void Delete(Uri pUri) {
            Console.WriteLine("Delete an existing FinancialTransaction...");
            // The DELETE targets the same Uri that Insert returned and Update changed, and it
            // sends no body.
            SDataRequest oRequest = new SDataRequest(pUri, RequestVerb.DELETE);
            oRequest.Send();
            if (oRequest.IsStatusValidForVerb) {
                Console.WriteLine(string.Format("FinancialTransaction {0} successfully deleted.", pUri));
            }
            else {
                Console.WriteLine("Failed to delete FinancialTransaction {0}. Response was {1}", pUri, oRequest.HttpStatusCode.ToString());
                foreach (Diagnosis oDiag in oRequest.Diagnoses) {
                    Console.WriteLine(oDiag.Message);
                }
            }
        }
    }
}
