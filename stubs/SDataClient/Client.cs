// Stand-in for the SData client library's request classes (Sage.Integration.Client): sends GET/POST/PUT/DELETE
// over HTTP with Atom entry or feed bodies, fills typed entries and feeds from the answer and reads the
// sdata:diagnosis elements of a failed answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Sage.Common.Syndication;
using Sage.Integration.Messaging.Model;

namespace Sage.Integration.Client
{
    /// <summary>One sdata:diagnosis of a failed answer.</summary>
    public class Diagnosis
    {
        public string Severity { get; set; }
        public string SDataCode { get; set; }
        public string ApplicationCode { get; set; }
        public string Message { get; set; }
    }

    public class SDataRequest
    {
        private readonly Uri _uri;
        private readonly RequestVerb _verb;
        private readonly FeedEntry _entry;
        private readonly Feed _feed;
        private readonly List<Diagnosis> _diagnoses = new List<Diagnosis>();

        public SDataRequest(Uri uri) : this(uri, RequestVerb.GET)
        {
        }

        public SDataRequest(Uri uri, RequestVerb verb)
        {
            _uri = uri;
            _verb = verb;
        }

        public SDataRequest(Uri uri, FeedEntry entry, RequestVerb verb) : this(uri, verb)
        {
            _entry = entry;
        }

        public SDataRequest(Uri uri, Feed feed, RequestVerb verb) : this(uri, verb)
        {
            _feed = feed;
        }

        public HttpStatusCode HttpStatusCode { get; private set; }

        public List<Diagnosis> Diagnoses
        {
            get { return _diagnoses; }
        }

        /// <summary>True when the status is the one a successful request of this verb answers with.</summary>
        public bool IsStatusValidForVerb
        {
            get
            {
                switch (_verb)
                {
                    case RequestVerb.POST: return HttpStatusCode == HttpStatusCode.Created || HttpStatusCode == HttpStatusCode.OK;
                    case RequestVerb.DELETE: return HttpStatusCode == HttpStatusCode.OK || HttpStatusCode == HttpStatusCode.NoContent;
                    default: return HttpStatusCode == HttpStatusCode.OK;
                }
            }
        }

        /// <summary>Sends the request and fills the feed from the answer.</summary>
        public HttpStatusCode RequestFeed<T>(Feed<T> feed) where T : FeedEntry, new()
        {
            XElement answer = Execute(Body());
            if (answer != null && IsStatusValidForVerb && answer.Name == FeedEntry.Atom + "feed")
                feed.FromAtomFeed(answer);
            return HttpStatusCode;
        }

        /// <summary>Sends the request and fills the entry from the answer (the first entry of a feed answer).</summary>
        public HttpStatusCode RequestFeedEntry<T>(T entry) where T : FeedEntry, new()
        {
            XElement answer = Execute(Body());
            if (answer != null && IsStatusValidForVerb)
            {
                if (answer.Name == FeedEntry.Atom + "feed")
                    answer = answer.Element(FeedEntry.Atom + "entry");
                if (answer != null && answer.Name == FeedEntry.Atom + "entry")
                    entry.FromAtomEntry(answer);
            }
            return HttpStatusCode;
        }

        /// <summary>Sends the request with the entry or feed given to the constructor; the answer's body is not read back.</summary>
        public HttpStatusCode Send()
        {
            Execute(Body());
            return HttpStatusCode;
        }

        private XElement Body()
        {
            if (_verb == RequestVerb.GET || _verb == RequestVerb.DELETE) return null;
            if (_entry != null) return _entry.ToAtomEntry();
            return _feed != null ? _feed.ToAtomFeed() : null;
        }

        private XElement Execute(XElement body)
        {
            _diagnoses.Clear();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(_uri);
            request.Method = _verb.ToString();
            request.Accept = "application/atom+xml";
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting));
                request.ContentType = body.Name.LocalName == "feed" ? "application/atom+xml;type=feed" : "application/atom+xml;type=entry";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            {
                HttpStatusCode = response.StatusCode;
                string text;
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();
                if (text.Trim().Length == 0) return null;
                XElement answer = XElement.Parse(text);
                foreach (XElement d in answer.DescendantsAndSelf(FeedEntry.SData + "diagnosis"))
                {
                    _diagnoses.Add(new Diagnosis
                    {
                        Severity = (string)d.Element(FeedEntry.SData + "severity"),
                        SDataCode = (string)d.Element(FeedEntry.SData + "sdataCode"),
                        ApplicationCode = (string)d.Element(FeedEntry.SData + "applicationCode"),
                        Message = (string)d.Element(FeedEntry.SData + "message")
                    });
                }
                return answer;
            }
        }
    }

    /// <summary>One data set of the server's registry ($system/registry/endpoints).</summary>
    [XmlType("endPoint", Namespace = "http://schemas.sage.com/sdata/registry/2009")]
    public class EndPointEntry : FeedEntry
    {
        public string ApplicationName { get; set; }
        public string ContractName { get; set; }
        public string DataSetName { get; set; }
    }

    public class EndPointFeed : Feed<EndPointEntry>
    {
    }
}
