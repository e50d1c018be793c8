// Stand-in for the accounting program's company data (the FibuSDK COM server keeps it in its own files):
// one small XML file "FibuSDKStub.xml" in the company folder holds all records of that company.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace FibuSDKStub
{
    /// <summary>A company folder's data file: open, change the lists, Save().</summary>
    public class CompanyStore
    {
        public const string FileName = "FibuSDKStub.xml";

        public string Folder { get; private set; }
        public string FilePath { get { return Path.Combine(Folder, FileName); } }
        public CompanyData Data { get; private set; }

        public CompanyStore(string folder, CompanyData data)
        {
            Folder = folder;
            Data = data;
        }

        /// <summary>True when the folder holds a data file.</summary>
        public static bool Exists(string folder)
        {
            return !string.IsNullOrEmpty(folder) && File.Exists(Path.Combine(folder, FileName));
        }

        /// <summary>Reads the folder's data file; a folder without one gives an empty company.</summary>
        public static CompanyStore Open(string folder)
        {
            string path = Path.Combine(folder, FileName);
            CompanyData data;
            if (File.Exists(path))
            {
                using (var s = File.OpenRead(path))
                    data = (CompanyData)Serializer.Deserialize(s);
            }
            else
                data = new CompanyData { Name = new DirectoryInfo(folder).Name };
            return new CompanyStore(folder, data);
        }

        public void Save()
        {
            Directory.CreateDirectory(Folder);
            string tmp = FilePath + ".tmp";
            using (var s = File.Create(tmp))
                Serializer.Serialize(s, Data);
            if (File.Exists(FilePath)) File.Delete(FilePath);
            File.Move(tmp, FilePath);
        }

        static readonly XmlSerializer Serializer = new XmlSerializer(typeof(CompanyData));

        // typed lists
        public List<Account> Accounts { get { return Data.Accounts; } }
        public List<CostNode> Structure { get { return Data.Structure; } }
        public List<Voucher> Vouchers { get { return Data.Vouchers; } }
        public List<Booking> Bookings { get { return Data.Bookings; } }
        public List<OpenItem> OpenItems { get { return Data.OpenItems; } }
        public List<StandingOrder> StandingOrders { get { return Data.StandingOrders; } }
        public List<TaxCode> TaxCodes { get { return Data.TaxCodes; } }
        public List<CurrencyRate> Currencies { get { return Data.Currencies; } }
        public List<BudgetLine> Budgets { get { return Data.Budgets; } }
        public List<Party> Parties { get { return Data.Parties; } }
        public List<Address> Addresses { get { return Data.Addresses; } }
        public List<Contact> Contacts { get { return Data.Contacts; } }
        public List<PostalAddress> PostalAddresses { get { return Data.PostalAddresses; } }
        public List<BankData> BankData { get { return Data.BankData; } }
        public List<IniEntry> Ini { get { return Data.Ini; } }

        /// <summary>Customers (Debitoren) among the parties.</summary>
        public IEnumerable<Party> Customers { get { return Data.Parties.Where(p => !p.IstKreditor); } }
        /// <summary>Suppliers (Kreditoren) among the parties.</summary>
        public IEnumerable<Party> Suppliers { get { return Data.Parties.Where(p => p.IstKreditor); } }

        /// <summary>First voucher number from <paramref name="from"/> on that no voucher or booking uses.</summary>
        public int FreeVoucherNumber(int from)
        {
            var used = new HashSet<int>(Data.Vouchers.Select(v => v.BelegNr).Concat(Data.Bookings.Select(b => b.BelegNr)));
            int nr = Math.Max(1, from);
            while (used.Contains(nr)) nr++;
            return nr;
        }

        public Account FindAccount(string kontoNr)
        {
            return Data.Accounts.FirstOrDefault(a => a.KontoNr == kontoNr);
        }

        public Party FindParty(int pkNr)
        {
            return Data.Parties.FirstOrDefault(p => p.PkNr == pkNr);
        }

        public string IniRead(int section, int key)
        {
            var e = Data.Ini.FirstOrDefault(i => i.Sektion == section && i.Key == key);
            return e == null ? "" : e.Wert;
        }

        public void IniWrite(int section, int key, string value)
        {
            var e = Data.Ini.FirstOrDefault(i => i.Sektion == section && i.Key == key);
            if (e == null) Data.Ini.Add(e = new IniEntry { Sektion = section, Key = key });
            e.Wert = value;
        }
    }

    [XmlRoot("Company")]
    public class CompanyData
    {
        public string Name = "";
        public string Passwort = "";
        public DateTime DatumAnfang = new DateTime(DateTime.Today.Year, 1, 1);
        public DateTime DatumEnde = new DateTime(DateTime.Today.Year, 12, 31);
        public string Landeswaehrung = "CHF";
        public List<IniEntry> Ini = new List<IniEntry>();
        public List<Account> Accounts = new List<Account>();
        public List<CostNode> Structure = new List<CostNode>();
        public List<Voucher> Vouchers = new List<Voucher>();
        public List<Booking> Bookings = new List<Booking>();
        public List<OpenItem> OpenItems = new List<OpenItem>();
        public List<StandingOrder> StandingOrders = new List<StandingOrder>();
        public List<TaxCode> TaxCodes = new List<TaxCode>();
        public List<CurrencyRate> Currencies = new List<CurrencyRate>();
        public List<BudgetLine> Budgets = new List<BudgetLine>();
        public List<Party> Parties = new List<Party>();
        public List<Address> Addresses = new List<Address>();
        public List<Contact> Contacts = new List<Contact>();
        public List<PostalAddress> PostalAddresses = new List<PostalAddress>();
        public List<BankData> BankData = new List<BankData>();
    }

    public class IniEntry
    {
        public int Sektion;
        public int Key;
        public string Wert = "";
    }

    /// <summary>Account (Konto). Typ: account kind code of the host (e.g. cost centre kinds).</summary>
    public class Account
    {
        public string KontoNr = "";
        public string Bezeichnung = "";
        public string Bezeichnung2 = "";
        public short Typ;
        public decimal Vortrag;
        public decimal VortragFW;
        public string FwID = "";
        public bool IstHaben;
        public string SteuerID = "";
    }

    /// <summary>Node of the account/cost-centre structure (Struktur).</summary>
    public class CostNode
    {
        public string KeyId = "";
        public string Bezeichnung = "";
        public string Bezeichnung2 = "";
        public short Typ;
        public int KeyVater;
        public short WurzelTyp;
    }

    /// <summary>Voucher (Beleg) head; its lines are the bookings with the same BelegNr.</summary>
    public class Voucher
    {
        public int BelegNr;
        public DateTime Datum;
        public bool Vorerfassen;
    }

    /// <summary>Booking line (Buchung).</summary>
    public class Booking
    {
        public int BelegNr;
        public short Zeile;
        public DateTime Datum;
        public bool IstHaben;
        public string KontoNr = "";
        public string KstNr = "";
        public string Text = "";
        public decimal Betrag;
        public decimal BetragFW;
        public decimal Steuerbetrag;
        public string SteuerID = "";
        public string OpNr = "";
        public int GFNr;
        public short Gruppe;
    }

    /// <summary>Open item (OP) of a customer or supplier.</summary>
    public class OpenItem
    {
        public string OpNr = "";
        public int PkNr;
        public bool IstKreditor;
        public short OpTyp;
        public DateTime Datum;
        public string Text = "";
        public string Referenz = "";
        public decimal BetragFaktura;
        public decimal Saldo;
        public string FwID = "";
        public short Zahlungsart;
        public string BankId = "";
        public string BankKto = "";
        public string IBAN = "";
        public short RechnungsArt;
        public string Mitarbeiter = "";
        public int GFNr;
        public int BelegNr;
    }

    /// <summary>Standing order (Dauerauftrag).</summary>
    public class StandingOrder
    {
        public int Nr;
        public int PkNr;
        public string Empfaenger = "";
        public string Text = "";
        public decimal Betrag;
        public bool AlsOP;
        public int GFNr;
        public string AuftragsNr = "";
        public string Referenz = "";
    }

    /// <summary>Tax code (Steuer): rate in percent, Inklusive = the rate is in the gross amount.</summary>
    public class TaxCode
    {
        public string SteuerID = "";
        public string Bezeichnung = "";
        public decimal Satz;
        public bool Inklusive;
        public string KontoNr = "";
    }

    /// <summary>Currency (Waehrung): Kurs per Einheit units.</summary>
    public class CurrencyRate
    {
        public string ID = "";
        public float Kurs = 1;
        public short Einheit = 1;
    }

    /// <summary>Budget of an account / cost centre, twelve months.</summary>
    public class BudgetLine
    {
        public short BudgetTyp;
        public string KontoNr = "";
        public string KstNr = "";
        public decimal[] Monate = new decimal[12];
    }

    /// <summary>Customer or supplier (Personenkonto, PkSet).</summary>
    public class Party
    {
        public int PkNr;
        public bool IstKreditor;
        public string AdressID = "";
        public string Bezeichnung = "";
        public string Code = "";
        public string KontaktPerson = "";
        public string KontaktTelefon = "";
        public string KontoNr = "";
        public string GKontoNr = "";
        public string KundenNr = "";
        public string PkIndex = "";
        public string Zahlungsbedingung = "";
        public short Zahlungsart;
        public short Mahnlock;
        public short Mahngebuehrlock;
        public decimal Kreditlimite;
        public decimal Budget;
        public string BankNr = "";
        public string BankId = "";
        public string BankKto = "";
        public string IBAN = "";
        public string Bankverbindung = "";
        public string EgIdent = "";
        public string EbppId = "";
        public short RechnungsArt;
        public bool IstEinmalKunde;
        public bool MahnungPerEmail;
    }

    /// <summary>Address (Adresse).</summary>
    public class Address
    {
        public string ID = "";
        public bool IstIntern;
        public string Code = "";
        public string SortID = "";
        public string Firma = "";
        public string Name = "";
        public string Vorname = "";
        public string Anrede = "";
        public string Briefanrede = "";
        public string Titel = "";
        public string Zusatz = "";
        public string Zusatz2 = "";
        public string Strasse = "";
        public string Postfach = "";
        public string PLZ = "";
        public string Ort = "";
        public string Land = "";
        public string Sprache = "";
        public string Telefon = "";
        public string Telefon2 = "";
        public string Telefon3 = "";
        public string Telefon4 = "";
        public string Fax = "";
        public string Natel = "";
        public string EMail = "";
        public string URL = "";
        public string Bemerkung = "";
        public short DruckInfo;
        public bool MahnSperrCode;
        public DateTime StampDate;
    }

    /// <summary>Contact person of an address (Kontakt).</summary>
    public class Contact
    {
        public string KontaktNr = "";
        public string AdressID = "";
        public string Name = "";
        public string Vorname = "";
        public string Anrede = "";
        public string Titel = "";
        public string Funktion = "";
        public string Abteilung = "";
        public string Kuerzel = "";
        public DateTime GebDatum;
        public short KontaktTyp;
        public string Zustaendig = "";
        public bool IstStandard;
    }

    /// <summary>Postal/communication data of a contact (Anschrift).</summary>
    public class PostalAddress
    {
        public int AnschriftNr;
        public string KontaktNr = "";
        public short AnschriftTyp;
        public string EMail = "";
        public string Briefanrede = "";
        public string PLZ = "";
        public string Ort = "";
        public string Land = "";
        public string Sprache = "";
        public string Strasse = "";
        public string Telefon1 = "";
        public string Telefon2 = "";
        public string Telefon3 = "";
        public string Telefon4 = "";
        public string Zusatz1 = "";
        public string Zusatz2 = "";
        public string URL = "";
    }

    /// <summary>Bank connection of a customer/supplier (BankInfo).</summary>
    public class BankData
    {
        public int PkNr;
        public bool IstKreditor;
        public string BVId = "";
        public short Zahlungsart;
        public string BankId = "";
        public string BankKonto = "";
        public string IBAN = "";
        public string PkIndex = "";
    }
}
