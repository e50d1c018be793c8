// Stand-in for the SAP .NET Connector 2.0 (SAP.Connector.dll): the logon data of a destination and the RFC
// connection. The connection reaches a SapSystem of this stand-in (StandIn.cs) in the same process: the one whose
// host resolves to an address of the destination's host, with the same system number.
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using SAP.Connector.StandIn;

namespace SAP.Connector
{
    public class Destination
    {
        public bool AbapDebug { get; set; }
        public string AppServerHost { get; set; }
        public short Client { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Language { get; set; }
        public short SystemNumber { get; set; }
    }

    public class SAPConnection
    {
        private readonly Destination destination;
        private SapSystem system;

        public SAPConnection(Destination destination)
        {
            this.destination = destination;
        }

        // Connection string of "KEY=value" pairs: ASHOST, SYSNR, CLIENT, USER, PASSWD, LANG.
        public SAPConnection(string connectionString)
        {
            destination = new Destination();
            foreach (string pair in connectionString.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] keyValue = pair.Split(new[] { '=' }, 2);
                string value = keyValue.Length > 1 ? keyValue[1] : "";
                switch (keyValue[0].ToUpperInvariant())
                {
                    case "ASHOST": destination.AppServerHost = value; break;
                    case "SYSNR": destination.SystemNumber = short.Parse(value); break;
                    case "CLIENT": destination.Client = short.Parse(value); break;
                    case "USER": destination.Username = value; break;
                    case "PASSWD": destination.Password = value; break;
                    case "LANG": destination.Language = value; break;
                }
            }
        }

        /// <summary>
        /// Only the host name lookup goes out of the process; the logon compares client, user and
        /// password with the in-process system, and Language and AbapDebug are never read here,
        /// while a real logon to a partner also sets the session language.
        /// </summary>
        public void Open()
        {
            IPAddress[] addresses;
            try
            {
                addresses = Dns.GetHostAddresses(destination.AppServerHost);
            }
            catch (SocketException ex)
            {
                throw new RfcCommunicationException("Partner " + destination.AppServerHost + " not reached: " + ex.Message);
            }
            SapSystem found = SapSystem.Running.FirstOrDefault(s => s.SystemNumber == destination.SystemNumber && s.Addresses.Intersect(addresses).Any());
            if (found == null)
                throw new RfcCommunicationException(string.Format("Partner {0} system number {1:00} not reached", destination.AppServerHost, destination.SystemNumber));
            if (!found.Logon(destination.Client, destination.Username, destination.Password))
                throw new RfcLogonException("Name or password is incorrect (repeat logon)");
            system = found;
        }

        /// <summary>
        /// Close only forgets the system, unlike the connector, which ends the RFC session with the
        /// partner; after it, System throws until Open succeeds again.
        /// </summary>
        public void Close()
        {
            system = null;
        }

        internal SapSystem System
        {
            get
            {
                if (system == null)
                    throw new RfcException("Connection is not open");
                return system;
            }
        }
    }
}
