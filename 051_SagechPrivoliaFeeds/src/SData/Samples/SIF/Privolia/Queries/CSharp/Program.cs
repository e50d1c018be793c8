using System;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using Sage.Integration.Messaging.Model;
using Sage.ch.Privolia.Feeds;
using SData.Samples.SIF.Common;

namespace SData.Samples.SIF.Privolia.Queries.CSharp
{
  /// <summary>
  /// Console demo that runs each SData sample in turn against the service address returned by
  /// Helper.GetSage50Url.
  /// </summary>
  class Program
  {
    static void Main(string[] args)
    {
      //Select all Kontakte
      Select();
      System.Console.WriteLine(string.Empty);

      //Retrieve page by page without using Count all Kontakte
      SelectWithPaging();
      System.Console.WriteLine(string.Empty);

      //Add, Update then Delete a Kontakt
      InsertThenUpdateThenDelete();

      // Runs after the contact samples, so a failure there still leaves the Beleg sample to run.
      BelegSample.Run();
      
      System.Console.WriteLine("\n End demo...");
      // Waits for Enter so the console window stays open until the output has been read.
      System.Console.ReadLine();
    }

    public static void Select()
    {
      System.Console.WriteLine("Get Contacts....\n");

      //Create the SData Uri for Contact
      SDataUri kontaktUri = new SDataUri(Helper.GetSage50Url());
      // Appended after the base address, so the request targets the Kontakte collection.
      kontaktUri.AppendPath("Kontakte");
      // Only one request is sent, so at most ten contacts are shown even when more match the
      // filter.
      kontaktUri.Count = 10; // this is the page size
      // Contacts with an empty name are left out of the result.
      kontaktUri.Where = "Name ne ''"; //Filter expression
      kontaktUri.OrderBy = "Name asc";  // Sort expression

      //Create a feed to hold the results
      KontaktFeed kontakts = new KontaktFeed();

      //Execute the request
      SDataRequest kontaktRequest = new SDataRequest(kontaktUri.Uri);
      kontaktRequest.RequestFeed(kontakts);

      // Entries are read only when the status suits a GET; otherwise the HTTP status and each
      // diagnosis are printed.
      if (kontaktRequest.IsStatusValidForVerb)
      {
        System.Console.WriteLine("Number of record(s) : " + kontakts.Entries.Count + "\n");
        foreach (KontaktFeedEntry contact in kontakts.Entries)
          System.Console.WriteLine(string.Format("KontaktNr:{0}, Name:{1}", contact.KontaktNr, contact.Name));
      }
      else
      {
        //Status indicates something went wrong
        System.Console.WriteLine("Failed to get Kontakte. Response was {0}", kontaktRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }
    }

    /// <summary>
    /// This sample illustrates how you process an entire collection paging through the contents
    /// 5 items at a time. You can use this mechanism for classes where response time is an issue and
    /// you do not wish to download all entries in one go. You can also use this mechanism for pagination
    /// within a client.
    /// </summary>
    public static void SelectWithPaging()
    {
      System.Console.WriteLine("Get Contacts with paging....\n");

      //Create the SData Uri for Kontakt
      SDataUri kontaktUri = new SDataUri(Helper.GetSage50Url());
      kontaktUri.AppendPath("Kontakte");
      // A small page size keeps several pages in play, so the prompt appears more than once.
      kontaktUri.Count = 5; //This is the page size. Usually this will be 50, 100 or 200.
      // StartIndex counts from one, so the first request asks for records 1 to 5.
      kontaktUri.StartIndex = 1; //Start at the first one. 

      //Create a feed to hold the results
      KontaktFeed kontakts = new KontaktFeed();

      //This is the standard loop for processing collections a page at a time until we have retrieved all records
      //in the collection. This will eventually resolve to Kontakte?startIndex={0}&count={1}.
      while (true)
      {
        // A new request is built each pass because StartIndex has moved since the last page.
        SDataRequest kontaktRequest = new SDataRequest(kontaktUri.Uri);

        // Retrieves a page of data.
        kontaktRequest.RequestFeed(kontakts);

        if (kontaktRequest.IsStatusValidForVerb)
        {
          // The last index is the first plus the page count minus one: starting at 6 with 5
          // entries prints records 6 to 10. The cast to long keeps the sum from overflowing int.
          System.Console.WriteLine("Retrieved records {0} to {1} of {2} Kontakte", kontaktUri.StartIndex, (long) kontakts.Entries.Count + kontaktUri.StartIndex - 1, kontakts.TotalResults);
          foreach (KontaktFeedEntry kontakt in kontakts.Entries)
          {
            // StartIndex goes up once per entry received, so a short last page still advances by
            // the number actually read.
            System.Console.WriteLine(kontakt.KontaktNr);
            //Increment the Uri - "paging".
            kontaktUri.StartIndex++;
          }
        }
        else
        {
          System.Console.WriteLine("Request failed. Response was {0}", kontaktRequest.HttpStatusCode.ToString());
          foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
            System.Console.WriteLine(diagnosis.Message);
          break;
        }

        //Pause to see results
        System.Console.WriteLine(System.String.Empty);
        System.Console.WriteLine("Continue? (Y/N):");
        // Any key but Y stops paging, even when more records are left.
        if (System.Console.ReadKey(true).Key != System.ConsoleKey.Y)
          break;
        
        //Check to see if we are done, if we are break out of loop.
        if (!(kontaktUri.StartIndex <= kontakts.TotalResults))
          break;
      }

      System.Console.WriteLine(System.String.Empty);
      System.Console.WriteLine("Processing complete");
    }


    //This will call on methods to demonstrate insert, update and delete.
    public static void InsertThenUpdateThenDelete()
    {
      //Insert a new Contact 
      System.Uri uriResult = Insert();

      // Update and Delete run only if the insert returned a URI, so nothing is changed when
      // creation fails.
      System.Console.WriteLine(System.String.Empty);

      //If the Contact was added, update the new Contact
      if (uriResult != null)
      {
        Update(uriResult);

        System.Console.WriteLine(System.String.Empty);

        //Delete the Contact
        Delete(uriResult);
      }
    }

    /// <summary>
    /// This sample illustrates how to add a new Contact into the system. A KontaktFeedEntry is created and values set on the feed entry.
    /// The feed is then posted to the service using the SDataRequest class
    /// </summary>
    /// <returns>System.Uri: the url of the created Contact entry</returns>
    public static System.Uri Insert()
    {
      System.Console.WriteLine("Add a new contact...");
      
      //SData uri, create the Kontakt record
      SDataUri kontaktUri = new SDataUri(Helper.GetSage50Url());
      kontaktUri.AppendPath("Kontakte");

      //Create the feed entry and set some values
      KontaktFeedEntry entry = new KontaktFeedEntry();
      // The value "auto" is sent in place of a real contact number.
      entry.KontaktNr = "auto";
      entry.AdressID = "1000";
      entry.Name = "This is a new contact";

      //Issue a Post.
      SDataRequest kontaktRequest = new SDataRequest(kontaktUri.Uri, entry, RequestVerb.POST);
      // The same entry object is passed in to receive the response, so its Key and Uri are read
      // from it afterwards.
      kontaktRequest.RequestFeedEntry(entry);

      if (kontaktRequest.IsStatusValidForVerb)
      {
        //Display new Contact and return the Url
        System.Console.WriteLine(string.Format("Contact {0} successfully created.", entry.Key));
        // The entry's own URI is returned so the later GET, PUT and DELETE address this exact
        // record.
        return new System.Uri(entry.Uri);
      }
      else
      {
        System.Console.WriteLine("Failed to create contact. Response was {0}", kontaktRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }
        // Reached only when the POST failed; the caller takes null to mean nothing was created.
        return null;
    }

    /// <summary>
    /// This sample illustrates how to update an existing Contact. The KontaktFeedEntry is read, a value is changed on the feed entry.
    /// The entry is then put to the service using the SDataRequest class
    /// </summary>
    /// <param name="pUri">The Uri of the new Contact entry</param>
    public static void Update(System.Uri pUri)
    {
      System.Console.WriteLine("Update an existing contact...");

      //Create the feed entry and set some values
      KontaktFeedEntry entry = new KontaktFeedEntry();

      //Issue a Get.
      SDataRequest kontaktRequest = new SDataRequest(pUri, RequestVerb.GET);
      // The entry is read first so the PUT sends back the fields the service already holds, with
      // only the name changed.
      kontaktRequest.RequestFeedEntry(entry);

      if (kontaktRequest.IsStatusValidForVerb)
      {
        //Display the Contact
        System.Console.WriteLine(string.Format("Contact {0} successfully get.", pUri));
      }
      else
      {
        System.Console.WriteLine("Failed to get contact with key({0}). Response was {1}", pUri, kontaktRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }

      // The PUT goes ahead even when the GET failed, so the entry may then hold only the new name.
      entry.Name = "This an updated contact";

      kontaktRequest = new SDataRequest(pUri, entry, RequestVerb.PUT);
      // Send is used because no response body is read back into the entry.
      kontaktRequest.Send();

      if (kontaktRequest.IsStatusValidForVerb)
      {
        //Display the updated Contact
        System.Console.WriteLine(string.Format("Contact {0} successfully updated.", pUri));
      }
      else
      {
        System.Console.WriteLine("Failed to update contact {0}. Response was {1}", pUri, kontaktRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }
    }

    /// <summary>
    /// This sample illustrates how to delete an existing Contact.
    /// A DELETE request is sent to the service using the SDataRequest class
    /// </summary>
    /// <param name="pUri">The Uri of the new Contact entry</param>
    public static void Delete(System.Uri pUri)
    {
      System.Console.WriteLine("Delete an existing contact...");

      //Delete an entry
      SDataRequest kontaktRequest = new SDataRequest(pUri, RequestVerb.DELETE);
      // Only the URI is sent; the request carries no entry.
      kontaktRequest.Send();

      if (kontaktRequest.IsStatusValidForVerb)
      {
        //Display the deleted Contact
        System.Console.WriteLine(string.Format("Contact {0} successfully deleted.", pUri));
      }
      else
      {
        System.Console.WriteLine("Failed to delete contact {0}. Response was {1}", pUri, kontaktRequest.HttpStatusCode.ToString());
        foreach (Diagnosis diagnosis in kontaktRequest.Diagnoses)
          System.Console.WriteLine(diagnosis.Message);
      }
    }
  }
}
