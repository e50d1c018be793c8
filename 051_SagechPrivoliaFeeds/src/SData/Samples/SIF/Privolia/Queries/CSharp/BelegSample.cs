/*
 * Posts a Beleg with two lines of 100 each, a debit on account 1000 and a credit on 3200. It then
 * reads the stored Beleg back through the Uri the server returned and prints its lines. On either
 * failure it prints the HTTP status and the server's diagnoses.
 */
using System;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;
using Sage.ch.Privolia.Feeds;
using SData.Samples.SIF.Common;

namespace SData.Samples.SIF.Privolia.Queries.CSharp
{
  /// <summary>
  /// Document sample: posts a Beleg with a debit and a credit line, then reads it back with its lines.
  /// </summary>
  public static class BelegSample
  {
    public static void Run()
    {
      System.Console.WriteLine("Add a new document (Beleg)...");

      // The request goes to the Sage50 base URL from Helper with "Belege" appended.
      SDataUri belegUri = new SDataUri(Helper.GetSage50Url());
      belegUri.AppendPath("Belege");

      BelegFeedEntry beleg = new BelegFeedEntry();
      beleg.Datum = DateTime.Today;
      beleg.Belegzeilen = new BelegzeileFeed();
      // IstHaben false marks the debit line, and both lines carry 100, so the debits and credits
      // are equal.
      beleg.Belegzeilen.Entries.Add(new BelegzeileFeedEntry { BelegIndex = 1, IstHaben = false, KontoNr = "1000", Text = "Soll", Betrag = 100m });
      beleg.Belegzeilen.Entries.Add(new BelegzeileFeedEntry { BelegIndex = 2, IstHaben = true, KontoNr = "3200", Text = "Haben", Betrag = 100m });

      SDataRequest belegRequest = new SDataRequest(belegUri.Uri, beleg, RequestVerb.POST);
      // The code later reads beleg.Key and beleg.Uri, which it never sets itself.
      belegRequest.RequestFeedEntry(beleg);
      if (!belegRequest.IsStatusValidForVerb)
      {
        System.Console.WriteLine("Failed to create Beleg. Response was {0}", belegRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in belegRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
        // The return skips the read-back, since there is no stored Beleg to fetch.
        return;
      }
      System.Console.WriteLine(string.Format("Beleg {0} successfully created.", beleg.Key));

      BelegFeedEntry stored = new BelegFeedEntry();
      // A fresh entry receives the server's copy, so the printed lines are the stored ones.
      belegRequest = new SDataRequest(new Uri(beleg.Uri), RequestVerb.GET);
      belegRequest.RequestFeedEntry(stored);
      if (belegRequest.IsStatusValidForVerb)
      {
        System.Console.WriteLine(string.Format("Beleg {0} of {1:d}:", stored.Key, stored.Datum));
        // Each line prints as "1 1000 Soll:100".
        foreach (BelegzeileFeedEntry zeile in stored.Belegzeilen.Entries)
          System.Console.WriteLine(string.Format("    {0} {1} {2}:{3}", zeile.BelegIndex, zeile.KontoNr, zeile.Text, zeile.Betrag));
      }
      else
      {
        System.Console.WriteLine("Failed to get Beleg {0}. Response was {1}", beleg.Uri, belegRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in belegRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }
    }
  }
}
