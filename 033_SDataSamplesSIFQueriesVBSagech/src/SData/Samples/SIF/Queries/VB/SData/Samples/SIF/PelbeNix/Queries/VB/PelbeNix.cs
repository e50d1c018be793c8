/*
 * Runs console samples against an SData server and defines an account entry type used with those
 * feeds. Main either hands off to one named sample chosen by its first argument, or runs three
 * client demos in order: a filtered and sorted query, a paged query driven by keypresses, and a
 * create, update and delete of one client. In the last demo, Insert returns the new client's Uri,
 * and Update and Delete both act on that same address; a null from Insert skips the other two.
 * Each request is checked with IsStatusValidForVerb, and on failure the sample prints the HTTP
 * status and every diagnosis message. The account schema keeps each property in a private field
 * and routes every setter through the base class's SetProperty, keyed by a name constant.
 */
#pragma warning disable 1591

using System;
using System.Net;
using Sage.Common.Syndication;
using Sage.Integration.Client;
using SData.Samples.SIF.Common;
using SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds;

namespace SData.Samples.SIF.Queries.VB.SData.Samples.SIF.PelbeNix.Queries.VB {
    
    
    /// <summary>
    /// Lists the applications, contracts and datasets that the registry's endpoint feed reports.
    /// </summary>
    public class Registry {
        
        public static void GetDataSets() {
            System.Console.WriteLine("Get datasets...");

            SDataUri registryUri = new SDataUri(Helper.Local("http://sdata.server.example:5493/sdata/"));
            // AppendPath calls are chained on the same SDataUri, so the segments are added in the
            // order written, after the base returned by Helper.Local.
            registryUri.AppendPath("$system").AppendPath("registry").AppendPath("endpoints");

            EndPointFeed feed = new EndPointFeed();
            SDataRequest request = new SDataRequest(registryUri.Uri);
            // RequestFeed fills the feed passed in, and the loop below reads its Entries. The
            // returned status is kept in a local.
            HttpStatusCode status = request.RequestFeed<EndPointEntry>(feed);

            System.Console.WriteLine("Application/Contract/Dataset");
            foreach(EndPointEntry item in feed.Entries)
            {
                // Writes one line per endpoint in the form application/contract/dataset, matching
                // the header printed above.
                System.Console.Write(item.ApplicationName+"/"+item.ContractName+"/"+item.DataSetName+"\n");
            }
        }
    }
}

namespace SData.Samples.SIF.Queries.VB.SData.Samples.SIF.PelbeNix.Queries.VB {
    
    
    /// <summary>
    /// Console entry point plus the client samples it runs. Each sample builds its own request from
    /// the address Helper.GetPelbeNixUrl returns.
    /// </summary>
    internal class Program {
        [STAThreadAttribute()]
        public static void Main(string[] args) {
            // The further samples start by name: transactions, errors or registry.
            if (args.Length > 0 && args[0] == "transactions") { FinancialTransactionsSample.Run(); return; }
            // Only args[0] is checked, and the match is exact and case-sensitive. Each named
            // sample returns at once, so the default demos run only when no argument matches or
            // none is given.
            if (args.Length > 0 && args[0] == "errors") { FinancialTransactionsFeedSampleWithErrorHandling.Run(); return; }
            if (args.Length > 0 && args[0] == "registry") { Registry.GetDataSets(); return; }
            // execute various queries
            
            // Select
            Select();
            System.Console.WriteLine(string.Empty);
            // Select and page .. press Y
            SelectWithPaging();
            System.Console.WriteLine(string.Empty);
            // insert, upate and delete
            InsertThenUpdateThenDelete();
            
            // await user event before close window
            System.Console.WriteLine("\n End demo...");
            // Holds the console open until Enter is pressed.
            System.Console.ReadLine();
        }
        
        /// <summary>
        /// Asks the Clients collection for up to ten clients with a non-empty Name, sorted by Name
        /// ascending, and prints each Code and Name.
        /// </summary>
        public static void Select() {
            
            System.Console.WriteLine("Get Clients....\n");

            ClientFeed feed;
            SDataRequest request;

            string pelbeNixUrl = Helper.GetPelbeNixUrl();
            global::Sage.Common.Syndication.SDataUri uri = new global::Sage.Common.Syndication.SDataUri(pelbeNixUrl);
            uri.AppendPath("Clients");
            // Count caps the reply at ten entries. The number printed below is the count actually
            // returned, which can be fewer.
            uri.Count = 10;
            // Filter expression sent with the query. A client whose Name equals the empty string
            // is left out.
            uri.Where = "Name ne ''";
            uri.OrderBy = "Name asc";

            feed = new ClientFeed();
            request = new SDataRequest(uri.Uri);
            request.RequestFeed(feed);

            // Checks the status against what counts as success for the verb used. The else branch
            // prints the status and each diagnosis instead of entries.
            if (request.IsStatusValidForVerb) {
                System.Console.WriteLine("Number of record(s) : " + feed.Entries.Count + "\n");
                foreach (ClientFeedEntry item in feed.Entries) { // process returned results
                    System.Console.WriteLine(string.Format("Code:{0}, Name:{1}", item.Code, item.Name));
                }
            }
            else {
                System.Console.WriteLine("Failed to get clients. Response was {0}", request.HttpStatusCode.ToString());
                foreach (Diagnosis item in request.Diagnoses) {
                    System.Console.WriteLine(item.Message);
                }
            }
        }
        
        /// <summary>
        /// Pages through Clients five at a time, starting at the first record, and asks before
        /// fetching each further page.
        /// </summary>
        public static void SelectWithPaging() {
            
            System.Console.WriteLine("Get clients with paging....\n");

            ClientFeed feed;

            // get clients
            string pelbeNixUrl = Helper.GetPelbeNixUrl();
            global::Sage.Common.Syndication.SDataUri uri = new global::Sage.Common.Syndication.SDataUri(pelbeNixUrl);
            uri.AppendPath("Clients");
            uri.Count = 5;
            // StartIndex is 1-based here: the first page covers records 1 to 5.
            uri.StartIndex = 1;

            // One feed object is reused for every page, and TotalResults is read from it after
            // each request.
            feed = new ClientFeed();
            do {
                // A fresh request is built on every pass because StartIndex has changed since the
                // last one.
                SDataRequest request = new SDataRequest(uri.Uri);
                request.RequestFeed(feed);

                if (request.IsStatusValidForVerb) {
                    // Printed before StartIndex moves. For example, StartIndex 6 with five entries
                    // returned and 12 in total prints "Retrieved records 6 to 10 of 12 clients".
                    System.Console.WriteLine("Retrieved records {0} to {1} of {2} clients", uri.StartIndex, (feed.Entries.Count + uri.StartIndex - 1), feed.TotalResults);
                    foreach (ClientFeedEntry item in feed.Entries) { // process returned results
                        System.Console.WriteLine(item.Code);
                        // StartIndex advances once per entry received, so the next request starts
                        // right after the last record shown. If a page comes back empty,
                        // StartIndex stays the same and the next pass asks for the same range
                        // again.
                        uri.StartIndex += 1;
                    }
                }
                else {
                    System.Console.WriteLine("Request failed. Response was {0}", request.HttpStatusCode.ToString());
                    foreach (Diagnosis item in request.Diagnoses) {
                        System.Console.WriteLine(item.Message);
                    }
                    // Stops paging on the first failed request. The completion message below is
                    // still printed.
                    break;
                }

                System.Console.WriteLine(string.Empty);
                System.Console.WriteLine("Continue? (Y/N):");
                // ReadKey(true) reads one key without echoing it to the console.
                ConsoleKeyInfo keyInfo = System.Console.ReadKey(true);
                // Any key other than Y ends paging. Shift is not checked, so y and Y behave the
                // same.
                if (keyInfo.Key != ConsoleKey.Y) {
                    break;
                }
            }
            while ((uri.StartIndex <= feed.TotalResults));
            System.Console.WriteLine(string.Empty);
            System.Console.WriteLine("Processing complete");

        }
        
        /// <summary>
        /// Update and Delete act on the Uri that Insert returns. When Insert returns null, neither
        /// runs.
        /// </summary>
        public static void InsertThenUpdateThenDelete() {
            Uri uri = Insert();
            System.Console.WriteLine(string.Empty);

            if (uri != null) {
                Update(uri);
                System.Console.WriteLine(string.Empty);

                Delete(uri);
            }
        }

        /// <summary>
        /// Posts a new client with a fixed name and town. Returns the created entry's Uri on
        /// success, or null on failure.
        /// </summary>
        public static Uri Insert() {

            System.Console.WriteLine("Add a new client...");

            // create a client entry
            ClientFeedEntry entry;
            SDataRequest request;

            string pelbeNixUrl = Helper.GetPelbeNixUrl();
            global::Sage.Common.Syndication.SDataUri uri = new global::Sage.Common.Syndication.SDataUri(pelbeNixUrl);
            uri.AppendPath("Clients");

            entry = new ClientFeedEntry();
            entry.Name = "This is a new client";
            entry.Town = "Lausanne";
            // POST goes to the Clients collection URI, with entry as the body to create.
            request = new SDataRequest(uri.Uri, entry, global::Sage.Integration.Messaging.Model.RequestVerb.POST);
            // The same entry object is passed to receive the reply, and its Key and Uri are read
            // from it afterwards.
            request.RequestFeedEntry<ClientFeedEntry>(entry);

            if (request.IsStatusValidForVerb) {
                System.Console.WriteLine(string.Format("Client {0} successfully created.", entry.Key));

                // new Uri throws if entry.Uri is null or not a valid absolute URI.
                return new Uri(entry.Uri);
            }

            System.Console.WriteLine("Failed to create client. Response was {0}", request.HttpStatusCode.ToString());
            foreach (Diagnosis item in request.Diagnoses) {
                System.Console.WriteLine(item.Message);
            }

            // Null tells InsertThenUpdateThenDelete to skip the update and delete.
            return null;
        }

        /// <summary>
        /// Reads the client at pUri with a GET, changes its Name, and writes it back with a PUT to
        /// the same address.
        /// </summary>
        public static void Update(Uri pUri) {

            System.Console.WriteLine("Update an existing client...");

            // create a client entry
            ClientFeedEntry entry;
            SDataRequest request;

            entry = new ClientFeedEntry();
            request = new SDataRequest(pUri, global::Sage.Integration.Messaging.Model.RequestVerb.GET);
            // Loads the client's current state into entry, so the PUT below sends those values
            // with only Name changed.
            request.RequestFeedEntry<ClientFeedEntry>(entry);

            if (request.IsStatusValidForVerb) {
                System.Console.WriteLine(string.Format("Client {0} successfully get.", pUri.ToString()));
            } else {
                System.Console.WriteLine("Failed to get client with key({0}). Response was {1}", pUri.ToString(), request.HttpStatusCode.ToString());
                foreach (Diagnosis item in request.Diagnoses) {
                    System.Console.WriteLine(item.Message);
                }
            }

            // Runs whatever the GET's outcome was. A failed GET is only reported, and the PUT is
            // still sent.
            entry.Name = "This an updated client";
            // This request carries entry as its body, and Send issues it. The entry is not passed
            // in to receive a reply here.
            request = new SDataRequest(pUri, entry, global::Sage.Integration.Messaging.Model.RequestVerb.PUT);
            request.Send();

            if (request.IsStatusValidForVerb) {
                System.Console.WriteLine(string.Format("Client {0} successfully updated.", pUri.ToString()));
            } else {
                System.Console.WriteLine("Failed to update client {0}. Response was {1}", pUri.ToString(), request.HttpStatusCode.ToString());
                foreach (Diagnosis item in request.Diagnoses) {
                    System.Console.WriteLine(item.Message);
                }
            }
        }
        
        /// <summary>
        /// Sends a DELETE to pUri and reports success or prints the status and diagnoses.
        /// </summary>
        public static void Delete(Uri pUri) {

            System.Console.WriteLine("Delete an existing client...");

            SDataRequest request;

            // No body is supplied; the verb and the resource address are enough for the request.
            request = new SDataRequest(pUri, global::Sage.Integration.Messaging.Model.RequestVerb.DELETE);
            request.Send();

            if (request.IsStatusValidForVerb) {
                System.Console.WriteLine(string.Format("Client {0} successfully deleted.", pUri.ToString()));
            }
            else {
                System.Console.WriteLine("Failed to delete client {0}. Response was {1}", pUri.ToString(), request.HttpStatusCode.ToString());
                foreach (Diagnosis item in request.Diagnoses) {
                    System.Console.WriteLine(item.Message);
                }
            }
        }
    }
}

namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds {
    /// <summary>
    /// AccountFeedEntrySchema
    /// </summary>
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.sage.com/ch/PelbeNix", TypeName="Account")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    public class AccountFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry {
        /// <summary>
        /// One constant per property. Each setter passes its matching constant to SetProperty, so a
        /// constant and its property must stay paired if either is renamed.
        /// </summary>
        public const string PropertyAccCode = "AccCode";
        public const string PropertyDescDe = "DescDe";
        public const string PropertyDescFr = "DescFr";
        public const string PropertyDescIt = "DescIt";
        public const string PropertyDescEn = "DescEn";
        public const string PropertyCurrency = "Currency";
        public const string PropertyCategory = "Category";
        public const string PropertyTransType = "TransType";
        public const string PropertyVatRelation = "VatRelation";
        public const string PropertyVatCode = "VatCode";
        public const string PropertyComment = "Comment";
        public const string PropertySubCategory = "SubCategory";
        public const string PropertyBalance = "Balance";
        public const string PropertyBalanceMc = "BalanceMc";
        public const string PropertyKstCode = "KstCode";
        /// <summary>
        /// Backing fields for the properties below. They are read directly by the getters and
        /// written only through SetProperty in the setters.
        /// </summary>
        private string _AccCode;
        private string _DescDe;
        private string _DescFr;
        private string _DescIt;
        private string _DescEn;
        private string _Currency;
        /// <summary>
        /// Numeric fields use Nullable&lt;long&gt; so that a missing value stays null instead of
        /// becoming zero, in line with Nillable on their attributes.
        /// </summary>
        private global::System.Nullable<long> _Category;
        private global::System.Nullable<long> _TransType;
        private global::System.Nullable<long> _VatRelation;
        private string _VatCode;
        private string _Comment;
        private global::System.Nullable<long> _SubCategory;
        /// <summary>
        /// The balances are nullable floats. Their metadata marks them IsReadOnly, yet the class
        /// still gives them setters.
        /// </summary>
        private global::System.Nullable<float> _Balance;
        private global::System.Nullable<float> _BalanceMc;
        private string _KstCode;
        
        /// <summary>
        /// Parameterless constructor. Every field starts null until a setter or the feed reader
        /// assigns it.
        /// </summary>
        public AccountFeedEntrySchema() {
        }

        /// <summary>
        /// AccCode
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(IsUniqueKey=true, IsMandatory=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="AccCode", DataType="string", AverageLength=7, MaximumLength=15, Label="Kontonummer", IsLocalized=true)]
        public virtual string AccCode {
            get {
                return _AccCode;
            }
            set {
                // The field is passed by ref so that SetProperty, not this setter, performs the
                // assignment, keyed by the AccCode name. The attribute marks this property as the
                // unique, mandatory key.
                SetProperty(PropertyAccCode, ref _AccCode, value);
            }
        }

        /// <summary>
        /// DescDe
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="DescDe", DataType="string", AverageLength=25, MaximumLength=50, Label="Bezeichnung Deutsch", IsLocalized=true)]
        public virtual string DescDe {
            get {
                return _DescDe;
            }
            set {
                // Same pattern as every setter: SetProperty receives the property's name constant,
                // the field by ref, and the new value.
                SetProperty(PropertyDescDe, ref _DescDe, value);
            }
        }

        /// <summary>
        /// DescFr
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="DescFr", DataType="string", AverageLength=25, MaximumLength=50, Label="Bezeichnung Französisch", IsLocalized=true)]
        public virtual string DescFr {
            get {
                return _DescFr;
            }
            set {
                SetProperty(PropertyDescFr, ref _DescFr, value);
            }
        }

        /// <summary>
        /// DescIt
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="DescIt", DataType="string", AverageLength=25, MaximumLength=50, Label="Bezeichnung Italienisch", IsLocalized=true)]
        public virtual string DescIt {
            get {
                return _DescIt;
            }
            set {
                SetProperty(PropertyDescIt, ref _DescIt, value);
            }
        }

        /// <summary>
        /// DescEn
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="DescEn", DataType="string", AverageLength=25, MaximumLength=50, Label="Bezeichnung Englisch", IsLocalized=true)]
        public virtual string DescEn {
            get {
                return _DescEn;
            }
            set {
                SetProperty(PropertyDescEn, ref _DescEn, value);
            }
        }

        /// <summary>
        /// Currency
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="Currency", DataType="string", AverageLength=1, MaximumLength=3, Label="Währung", IsLocalized=true)]
        public virtual string Currency {
            get {
                return _Currency;
            }
            set {
                SetProperty(PropertyCurrency, ref _Currency, value);
            }
        }

        /// <summary>
        /// Category
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="Category", Label="Kategorie", IsLocalized=true)]
        public virtual global::System.Nullable<long> Category {
            get {
                return _Category;
            }
            set {
                // A null value is passed through unchanged, since the field type is
                // Nullable<long>.
                SetProperty(PropertyCategory, ref _Category, value);
            }
        }

        /// <summary>
        /// TransType
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="TransType", Label="Standard Sammelbuchung", IsLocalized=true)]
        public virtual global::System.Nullable<long> TransType {
            get {
                return _TransType;
            }
            set {
                SetProperty(PropertyTransType, ref _TransType, value);
            }
        }

        /// <summary>
        /// VatRelation
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="VatRelation", Label="MwSt-Bezug", IsLocalized=true)]
        public virtual global::System.Nullable<long> VatRelation {
            get {
                return _VatRelation;
            }
            set {
                SetProperty(PropertyVatRelation, ref _VatRelation, value);
            }
        }

        /// <summary>
        /// VatCode
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="VatCode", DataType="string", AverageLength=2, MaximumLength=5, Label="MwSt-Code", IsLocalized=true)]
        public virtual string VatCode {
            get {
                return _VatCode;
            }
            set {
                SetProperty(PropertyVatCode, ref _VatCode, value);
            }
        }

        /// <summary>
        /// Comment
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="Comment", DataType="string", Label="Bemerkung", IsLocalized=true)]
        public virtual string Comment {
            get {
                return _Comment;
            }
            set {
                SetProperty(PropertyComment, ref _Comment, value);
            }
        }

        /// <summary>
        /// SubCategory
        /// </summary>
        [global::Sage.Common.Metadata.SMELongPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="SubCategory", Label="Unterkategorie", IsLocalized=true)]
        public virtual global::System.Nullable<long> SubCategory {
            get {
                return _SubCategory;
            }
            set {
                SetProperty(PropertySubCategory, ref _SubCategory, value);
            }
        }

        /// <summary>
        /// Balance
        /// </summary>
        [global::Sage.Common.Metadata.SMEFloatPropertyAttribute(IsReadOnly=true, Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="Balance", Label="Saldo +/-", IsLocalized=true)]
        public virtual global::System.Nullable<float> Balance {
            get {
                return _Balance;
            }
            set {
                // Even with IsReadOnly in the metadata, setting Balance still stores the value
                // through SetProperty, like the writable properties.
                SetProperty(PropertyBalance, ref _Balance, value);
            }
        }

        /// <summary>
        /// BalanceMc
        /// </summary>
        [global::Sage.Common.Metadata.SMEFloatPropertyAttribute(IsReadOnly=true, Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="BalanceMc", Label="Saldo HW +/-", IsLocalized=true)]
        public virtual global::System.Nullable<float> BalanceMc {
            get {
                return _BalanceMc;
            }
            set {
                // Same as Balance: marked read-only in metadata but still assignable through
                // SetProperty.
                SetProperty(PropertyBalanceMc, ref _BalanceMc, value);
            }
        }

        /// <summary>
        /// KstCode
        /// </summary>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Nillable=true, CanFilter=true, CanSort=true, Namespace="http://schemas.sage.com/ch/PelbeNix", Name="KstCode", DataType="string", AverageLength=7, MaximumLength=15, Label="KST/KTR", IsLocalized=true)]
        public virtual string KstCode {
            get {
                return _KstCode;
            }
            set {
                // Last property of the schema. Its length limits in the attribute match those of
                // AccCode: average 7, maximum 15.
                SetProperty(PropertyKstCode, ref _KstCode, value);
            }
        }
    }
}

#pragma warning restore 1591
