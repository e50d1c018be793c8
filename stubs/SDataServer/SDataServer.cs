// Stand-in for the SData integration server (SIF) that the samples talk to: a plain HTTP server on loopback that
// keeps the entries of each resource in memory and answers SData requests: query with where, orderBy, count and
// startIndex; create (one entry or a feed of entries), read, update and delete by key; the registry of the data
// sets it has served; and a diagnosis for a financial transaction whose debit and credit lines do not balance.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace SDataServer
{
    public class SDataServer : IDisposable
    {
        private static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        private static readonly XNamespace SData = "http://schemas.sage.com/sdata/2008/1";
        private static readonly XNamespace OpenSearch = "http://a9.com/-/spec/opensearch/1.1/";
        private static readonly XNamespace Registry = "http://schemas.sage.com/sdata/registry/2009";

        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, List<XElement>> _resources = new Dictionary<string, List<XElement>>();
        private readonly SortedSet<string> _dataSets = new SortedSet<string>();
        private int _lastKey;

        public SDataServer(int port)
        {
            Port = port;
            _listener.Prefixes.Add("http://localhost:" + port + "/");
        }

        public int Port { get; private set; }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5493;
            using (SDataServer server = new SDataServer(port))
            {
                server.Start();
                Console.WriteLine("SData stand-in server on http://localhost:{0}/sdata/ - press Enter to stop", port);
                if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
        }

        /// <summary>A port that is free on this machine now.</summary>
        public static int FreePort()
        {
            var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    lock (_resources) Handle(context);
                }
                catch (Exception ex)
                {
                    Answer(context, HttpStatusCode.InternalServerError, Diagnoses(new[] { Diagnosis("ApplicationDiagnosis", -1, ex.Message) }));
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = Uri.UnescapeDataString(request.Url.AbsolutePath).TrimEnd('/');
            string baseUrl = request.Url.GetLeftPart(UriPartial.Authority);
            if (path == "/sdata/$system/registry/endpoints")
            {
                Answer(context, HttpStatusCode.OK, RegistryFeed(baseUrl));
                return;
            }
            Match m = Regex.Match(path, @"^(/sdata/([^/]+)/([^/]+)/([^/]+))/([^/(]+)(?:\('([^']*)'\))?$");
            if (!m.Success)
            {
                Answer(context, HttpStatusCode.NotFound, Diagnoses(new[] { Diagnosis("ResourceKindNotFound", -1, "No resource at " + path) }));
                return;
            }
            _dataSets.Add(m.Groups[2].Value + "/" + m.Groups[3].Value + "/" + m.Groups[4].Value);
            string collection = m.Groups[1].Value + "/" + m.Groups[5].Value;
            string resource = m.Groups[5].Value;
            List<XElement> entries;
            if (!_resources.TryGetValue(collection, out entries))
                _resources[collection] = entries = new List<XElement>();
            string collectionUrl = baseUrl + collection;

            if (!m.Groups[6].Success)
            {
                if (request.HttpMethod == "GET")
                    Query(context, entries);
                else if (request.HttpMethod == "POST")
                    Create(context, resource, entries, collectionUrl);
                else
                    Answer(context, HttpStatusCode.MethodNotAllowed, Diagnoses(new[] { Diagnosis("BadMethod", -1, request.HttpMethod + " is not allowed on a collection") }));
                return;
            }

            string key = m.Groups[6].Value;
            XElement stored = entries.FirstOrDefault(e => (string)e.Attribute(SData + "key") == key);
            if (stored == null)
            {
                Answer(context, HttpStatusCode.NotFound, Diagnoses(new[] { Diagnosis("ResourceNotFound", -1, resource + " '" + key + "' not found") }));
                return;
            }
            switch (request.HttpMethod)
            {
                case "GET":
                    Answer(context, HttpStatusCode.OK, Entry(stored));
                    break;
                // A PUT here replaces the whole stored payload with the one sent, keeping only key
                // and uri. An SData server updates only the properties the payload carries, so a
                // property left out of a PUT is lost here and not kept. No If-Match header is
                // checked.
                case "PUT":
                    XElement payload = Payload(ReadBody(request));
                    string error = Validate(resource, payload);
                    if (error != null)
                    {
                        Answer(context, HttpStatusCode.BadRequest, Diagnoses(new[] { Diagnosis("BadRequest", 0, error) }));
                        break;
                    }
                    payload.SetAttributeValue(SData + "key", key);
                    payload.SetAttributeValue(SData + "uri", (string)stored.Attribute(SData + "uri"));
                    entries[entries.IndexOf(stored)] = payload;
                    Answer(context, HttpStatusCode.OK, Entry(payload));
                    break;
                case "DELETE":
                    entries.Remove(stored);
                    Answer(context, HttpStatusCode.OK, null);
                    break;
                default:
                    Answer(context, HttpStatusCode.MethodNotAllowed, Diagnoses(new[] { Diagnosis("BadMethod", -1, request.HttpMethod + " is not allowed on an entry") }));
                    break;
            }
        }

        private void Query(HttpListenerContext context, List<XElement> entries)
        {
            var query = context.Request.QueryString;
            IEnumerable<XElement> selected = entries;
            string where = query["where"];
            if (!string.IsNullOrEmpty(where))
            {
                // Only conditions joined by "and" are read, each of the form name operator value.
                // The SData query language also has or, not, parentheses and functions; a where
                // clause using them fails the pattern on the next line and gets a 400
                // QueryParameterError.
                foreach (string condition in Regex.Split(where, @"\s+and\s+", RegexOptions.IgnoreCase))
                {
                    Match c = Regex.Match(condition.Trim(), @"^(\w+)\s+(eq|ne|lt|le|gt|ge)\s+('(?:[^']|'')*'|[-\w.]+)$", RegexOptions.IgnoreCase);
                    if (!c.Success)
                    {
                        Answer(context, HttpStatusCode.BadRequest, Diagnoses(new[] { Diagnosis("QueryParameterError", -1, "Cannot read the condition '" + condition + "'") }));
                        return;
                    }
                    string name = c.Groups[1].Value, op = c.Groups[2].Value.ToLowerInvariant(), value = c.Groups[3].Value;
                    if (value.StartsWith("'")) value = value.Substring(1, value.Length - 2).Replace("''", "'");
                    selected = selected.Where(e => Test(Compare(Value(e, name), value), op)).ToList();
                }
            }
            string orderBy = query["orderBy"];
            if (!string.IsNullOrEmpty(orderBy))
            {
                List<XElement> list = selected.ToList();
                string[] parts = orderBy.Split(',').Select(p => p.Trim()).ToArray();
                list.Sort((a, b) =>
                {
                    foreach (string part in parts)
                    {
                        string[] words = part.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        int r = Compare(Value(a, words[0]), Value(b, words[0]));
                        if (words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase)) r = -r;
                        if (r != 0) return r;
                    }
                    return 0;
                });
                selected = list;
            }
            List<XElement> all = selected.ToList();
            int startIndex = query["startIndex"] != null ? Math.Max(1, int.Parse(query["startIndex"], CultureInfo.InvariantCulture)) : 1;
            int count = query["count"] != null ? int.Parse(query["count"], CultureInfo.InvariantCulture) : 100;
            List<XElement> page = all.Skip(startIndex - 1).Take(count).ToList();
            XElement feed = new XElement(Atom + "feed",
                new XAttribute(XNamespace.Xmlns + "sdata", SData),
                new XAttribute(XNamespace.Xmlns + "opensearch", OpenSearch),
                new XElement(OpenSearch + "totalResults", all.Count),
                new XElement(OpenSearch + "startIndex", startIndex),
                new XElement(OpenSearch + "itemsPerPage", page.Count),
                page.Select(Entry));
            Answer(context, HttpStatusCode.OK, feed);
        }

        private void Create(HttpListenerContext context, string resource, List<XElement> entries, string collectionUrl)
        {
            XElement body = ReadBody(context.Request);
            // A feed POSTed to the collection is validated and stored entry by entry. An entry
            // that passes is kept even when another fails, and then the answer is 400 with one
            // diagnosis per failed entry, its index as applicationCode. The created entries are
            // not listed in that answer.
            List<XElement> payloads = body.Name == Atom + "feed" ? body.Elements(Atom + "entry").Select(Payload).ToList() : new List<XElement> { Payload(body) };
            List<XElement> diagnoses = new List<XElement>();
            List<XElement> created = new List<XElement>();
            for (int i = 0; i < payloads.Count; i++)
            {
                string error = Validate(resource, payloads[i]);
                if (error != null)
                {
                    diagnoses.Add(Diagnosis("BadRequest", i, error));
                    continue;
                }
                string key = (++_lastKey).ToString(CultureInfo.InvariantCulture);
                payloads[i].SetAttributeValue(SData + "key", key);
                payloads[i].SetAttributeValue(SData + "uri", collectionUrl + "('" + key + "')");
                entries.Add(payloads[i]);
                created.Add(payloads[i]);
            }
            if (diagnoses.Count > 0)
                Answer(context, HttpStatusCode.BadRequest, Diagnoses(diagnoses));
            else if (body.Name == Atom + "feed")
                Answer(context, HttpStatusCode.Created, new XElement(Atom + "feed", created.Select(Entry)));
            else
                Answer(context, HttpStatusCode.Created, Entry(created[0]));
        }

        /// <summary>A financial transaction must balance: for each amount, the debit lines (DebiCredi 1) sum to the credit lines (DebiCredi 2).</summary>
        private static string Validate(string resource, XElement payload)
        {
            if (resource != "FinancialTransactions") return null;
            XElement lines = payload.Elements().FirstOrDefault(e => e.Name.LocalName == "FinancialTransactionLines");
            if (lines == null) return null;
            foreach (string amount in lines.Elements().SelectMany(l => l.Elements()).Select(e => e.Name.LocalName).Where(n => n.StartsWith("Amount")).Distinct())
            {
                decimal debit = 0, credit = 0;
                foreach (XElement line in lines.Elements())
                {
                    decimal value = Number(Value(line, amount));
                    if (Value(line, "DebiCredi") == "1") debit += value;
                    else if (Value(line, "DebiCredi") == "2") credit += value;
                }
                if (debit != credit)
                    return string.Format(CultureInfo.InvariantCulture, "Transaction '{0}' is not balanced: {1} debit {2} credit {3}", Value(payload, "HeaderText"), amount, debit, credit);
            }
            return null;
        }

        private XElement RegistryFeed(string baseUrl)
        {
            return new XElement(Atom + "feed",
                new XElement(OpenSearch + "totalResults", _dataSets.Count),
                _dataSets.Select(d => d.Split('/')).Select(d => new XElement(Atom + "entry",
                    new XElement(Atom + "id", baseUrl + "/sdata/" + string.Join("/", d)),
                    new XElement(SData + "payload", new XElement(Registry + "endPoint",
                        new XElement(Registry + "ApplicationName", d[0]),
                        new XElement(Registry + "ContractName", d[1]),
                        new XElement(Registry + "DataSetName", d[2]))))));
        }

        private static XElement Entry(XElement payload)
        {
            return new XElement(Atom + "entry",
                new XAttribute(XNamespace.Xmlns + "sdata", SData),
                new XElement(Atom + "id", (string)payload.Attribute(SData + "uri")),
                new XElement(SData + "payload", new XElement(payload)));
        }

        private static XElement Payload(XElement entry)
        {
            XElement payload = entry.Element(SData + "payload");
            if (payload == null || !payload.Elements().Any()) throw new InvalidDataException("The entry has no sdata:payload");
            return new XElement(payload.Elements().First());
        }

        private static XElement Diagnosis(string sdataCode, int applicationCode, string message)
        {
            return new XElement(SData + "diagnosis",
                new XElement(SData + "severity", "error"),
                new XElement(SData + "sdataCode", sdataCode),
                new XElement(SData + "applicationCode", applicationCode),
                new XElement(SData + "message", message));
        }

        private static XElement Diagnoses(IEnumerable<XElement> diagnoses)
        {
            return new XElement(SData + "diagnoses", new XAttribute(XNamespace.Xmlns + "sdata", SData), diagnoses);
        }

        private static string Value(XElement payload, string name)
        {
            XElement element = payload.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            return element != null ? element.Value : string.Empty;
        }

        private static decimal Number(string text)
        {
            decimal value;
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        /// <summary>Compares as numbers when both sides are numbers, else as text.</summary>
        private static int Compare(string a, string b)
        {
            decimal x, y;
            if (decimal.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out x) && decimal.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                return x.CompareTo(y);
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Test(int comparison, string op)
        {
            switch (op)
            {
                case "eq": return comparison == 0;
                case "ne": return comparison != 0;
                case "lt": return comparison < 0;
                case "le": return comparison <= 0;
                case "gt": return comparison > 0;
                default: return comparison >= 0;
            }
        }

        private static XElement ReadBody(HttpListenerRequest request)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
                return XElement.Parse(reader.ReadToEnd());
        }

        private static void Answer(HttpListenerContext context, HttpStatusCode status, XElement body)
        {
            context.Response.StatusCode = (int)status;
            byte[] bytes = body != null ? Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting)) : new byte[0];
            context.Response.ContentType = "application/atom+xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
