// Stand-in for the SAP system that the SAP .NET Connector 2.0 reaches: an SAP system with one client and user, the
// archive documents it knows and the function module BAPI_BARCODE_SENDLIST, which links barcodes to known documents.
// A caller (test or example) starts one in its own process with the documents it knows; dispose it to stop it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace SAP.Connector.StandIn
{
    public class SapSystem : IDisposable
    {
        private static readonly List<SapSystem> running = new List<SapSystem>();

        private readonly short client;
        private readonly string user;
        private readonly string password;
        private readonly HashSet<string> documents;

        public SapSystem(string host, short systemNumber, short client, string user, string password, IEnumerable<string> documentIds)
        {
            Addresses = Dns.GetHostAddresses(host);
            SystemNumber = systemNumber;
            this.client = client;
            this.user = user;
            this.password = password;
            documents = new HashSet<string>(documentIds, StringComparer.OrdinalIgnoreCase);
            Barcodes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            lock (running)
                running.Add(this);
        }

        internal static SapSystem[] Running
        {
            get { lock (running) return running.ToArray(); }
        }

        internal IPAddress[] Addresses { get; private set; }

        internal short SystemNumber { get; private set; }

        // Barcodes linked to documents so far, by document id.
        public IDictionary<string, string> Barcodes { get; private set; }

        internal bool Logon(short logonClient, string logonUser, string logonPassword)
        {
            return logonClient == client && string.Equals(logonUser, user, StringComparison.OrdinalIgnoreCase) && logonPassword == password;
        }

        internal IDictionary<string, object> Call(string function, IDictionary<string, object> imports)
        {
            if (function != "BAPI_BARCODE_SENDLIST")
                throw new RfcException("Function module " + function + " not found");

            object table;
            if (!imports.TryGetValue("BARCODETABLE", out table))
                throw new RfcException("Missing parameter BARCODETABLE");
            var rows = (List<IDictionary<string, string>>)table;
            var result = new Dictionary<string, string>();
            lock (Barcodes)
            {
                foreach (var row in rows)
                {
                    string docId = row["DOCID"];
                    if (!documents.Contains(docId))
                    {
                        // Message 243: the document is not in the archive; the other rows are still linked.
                        result["TYPE"] = "E";
                        result["NUMBER"] = "243";
                        result["MESSAGE"] = "Document " + docId + " does not exist in content repository " + row["CONTREP"];
                        result["MESSAGE_V1"] = docId;
                        result["MESSAGE_V2"] = row["CONTREP"];
                        continue;
                    }
                    Barcodes[docId] = row["BARCODE"];
                }
            }
            return new Dictionary<string, object> { { "RETURN", result }, { "BARCODETABLE", rows } };
        }

        public void Dispose()
        {
            lock (running)
                running.Remove(this);
        }
    }
}
