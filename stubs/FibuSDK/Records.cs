// Stand-in for the accounting program's SDK server (FibuSDK COM): its record objects (accounts, bookings,
// open items, customers/suppliers, addresses, contacts, bank data, budgets, tax codes, currencies,
// standing orders, structure), each over its list in the company's FibuSDKStub.xml.
using System;
using System.Collections.Generic;
using System.Linq;
using FibuSDKStub;

namespace Interop.FibuSDK
{
    /// <summary>
    /// Record classes of the stub, one per kind of company data, all built on FibuRecord&lt;T&gt;:
    /// each one names its list in the loaded company data (Table) and the key fields of a row (Pk),
    /// and some add sort orders (IndexKey) or narrow the visible rows (Rows): bookings by whether
    /// their voucher is pre-captured, and open items, customers/suppliers and bank data by the
    /// login's creditor side. The public properties read and write the current row in Buf. Lesen,
    /// LesenRel, Einfuegen, Schreiben and Loeschen hand over to the base class's Take, Stored,
    /// ReadRel, Insert, Write and Delete. BeforeInsert fills in missing numbers as the largest
    /// numeric one plus 1, with text that is not a number counting as 0, so the open item numbers
    /// "7", "12" and "A" give "13".
    /// </summary>
    public class OKonto : FibuRecord<Account>, Konto
    {
        public OKonto(OMandant man) : base(man) { }
        internal override List<Account> Table { get { return Man.Data.Accounts; } }
        internal override IComparable[] Pk(Account r) { return Rec.Key(r.KontoNr); }

        public string Bezeichnung { get { return Buf.Bezeichnung; } set { Buf.Bezeichnung = value; } }
        public string Bezeichnung2 { get { return Buf.Bezeichnung2; } set { Buf.Bezeichnung2 = value; } }
        public string KontoNr { get { return Buf.KontoNr; } set { Buf.KontoNr = value; } }
        public decimal Vortrag { get { return Buf.Vortrag; } set { Buf.Vortrag = value; } }
        public decimal VortragFW { get { return Buf.VortragFW; } set { Buf.VortragFW = value; } }
        public short Typ { get { return Buf.Typ; } set { Buf.Typ = value; } }
        public string FwID { get { return Buf.FwID; } set { Buf.FwID = value; } }
        public bool IstHaben { get { return Buf.IstHaben; } }
        public string SteuerID { get { return Buf.SteuerID; } set { Buf.SteuerID = value; } }

        public short Lesen(string KontoNr) { return Take(Stored(Rec.Key(KontoNr))); }
        public short LesenRel(short Wie) { return ReadRel(Wie); }

        /// <summary>The account picker, starting at KontoNr (the kind filter of the host is not kept).</summary>
        public short Browser2(string KontoNr, object Filter)
        {
            return Browse("Konten", new[] { "Konto", "Bezeichnung" }, a => new[] { a.KontoNr, a.Bezeichnung }, KontoNr);
        }
    }

    public class OBuchung : FibuRecord<Booking>, Buchung
    {
        readonly bool preCaptured;

        /// <param name="preCaptured">true: bookings of pre-captured vouchers (object kind 42).</param>
        public OBuchung(OMandant man, bool preCaptured) : base(man) { this.preCaptured = preCaptured; }

        internal override List<Booking> Table { get { return Man.Data.Bookings; } }
        internal override IEnumerable<Booking> Rows
        {
            get
            {
                var pre = new HashSet<int>(Man.Data.Vouchers.Where(v => v.Vorerfassen).Select(v => v.BelegNr));
                return Table.Where(b => pre.Contains(b.BelegNr) == preCaptured);
            }
        }
        internal override IComparable[] Pk(Booking r) { return Rec.Key(r.BelegNr, r.Zeile); }
        /// <summary>Index 1: account and date; index 3: open item; else voucher.</summary>
        internal override IComparable[] IndexKey(Booking r, short index)
        {
            if (index == 1) return Rec.Key(r.KontoNr, r.Datum, r.BelegNr, r.Zeile);
            if (index == 3) return Rec.Key(r.OpNr, r.BelegNr, r.Zeile);
            return Pk(r);
        }

        public int BelegNr { get { return Buf.BelegNr; } set { Buf.BelegNr = value; } }
        public DateTime Datum { get { return Buf.Datum; } set { Buf.Datum = value; } }
        public bool IstHaben { get { return Buf.IstHaben; } set { Buf.IstHaben = value; } }
        public string KontoNr { get { return Buf.KontoNr; } set { Buf.KontoNr = value; } }
        public decimal Betrag { get { return Buf.Betrag; } set { Buf.Betrag = value; } }
        public decimal BetragFW { get { return Buf.BetragFW; } set { Buf.BetragFW = value; } }
        public string OpNr { get { return Buf.OpNr; } set { Buf.OpNr = value; } }
        public string Text { get { return Buf.Text; } set { Buf.Text = value; } }
        public int GFNr { get { return Buf.GFNr; } set { Buf.GFNr = value; } }
        public short Gruppe { get { return Buf.Gruppe; } set { Buf.Gruppe = value; } }

        public short LesenRel(short Wie) { return ReadRel(Wie); }
    }

    public class OOpSet : FibuRecord<OpenItem>, OpSet
    {
        public OOpSet(OMandant man) : base(man) { }
        internal override List<OpenItem> Table { get { return Man.Data.OpenItems; } }
        internal override IEnumerable<OpenItem> Rows { get { return Table.Where(o => o.IstKreditor == Man.IstKreditor); } }
        internal override IComparable[] Pk(OpenItem r) { return Rec.Key(r.OpNr); }

        public string OpNr { get { return Buf.OpNr; } set { Buf.OpNr = value; } }
        public int PkNr { get { return Buf.PkNr; } }
        public short OpTyp { get { return Buf.OpTyp; } set { Buf.OpTyp = value; } }
        public DateTime Datum { get { return Buf.Datum; } set { Buf.Datum = value; } }
        public string Text { get { return Buf.Text; } set { Buf.Text = value; } }
        public decimal BetragFaktura { get { return Buf.BetragFaktura; } set { Buf.BetragFaktura = value; } }
        public decimal Saldo { get { return Buf.Saldo; } }
        public string Referenz { get { return Buf.Referenz; } set { Buf.Referenz = value; } }
        public string Mitarbeiter { get { return Buf.Mitarbeiter; } set { Buf.Mitarbeiter = value; } }
        public short RechnungsArt { get { return Buf.RechnungsArt; } set { Buf.RechnungsArt = value; } }
        public short Zahlungsart { get { return Buf.Zahlungsart; } set { Buf.Zahlungsart = value; } }
        public string BankId { get { return Buf.BankId; } set { Buf.BankId = value; } }
        public string BankKto { get { return Buf.BankKto; } set { Buf.BankKto = value; } }
        public string IBAN { get { return Buf.IBAN; } set { Buf.IBAN = value; } }
        public int GFNr { get { return Buf.GFNr; } set { Buf.GFNr = value; } }

        /// <summary>Empties the record for a new open item of the customer/supplier PkNr.</summary>
        public short Initialisieren(int PkNr)
        {
            if (!Man.Data.Parties.Any(p => p.PkNr == PkNr && p.IstKreditor == Man.IstKreditor)) return FibuStatus.NotFound;
            SetIndex(0);
            Buf = new OpenItem { PkNr = PkNr, IstKreditor = Man.IstKreditor, Datum = DateTime.Today };
            return FibuStatus.Ok;
        }

        /// <summary>A new open item's balance is its invoice amount; without a number it gets the next free one.</summary>
        internal override void BeforeInsert()
        {
            Buf.IstKreditor = Man.IstKreditor;
            Buf.Saldo = Buf.BetragFaktura;
            if (string.IsNullOrEmpty(Buf.OpNr))
            {
                int n;
                Buf.OpNr = (Rows.Select(o => int.TryParse(o.OpNr, out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
            }
        }

        public short Lesen(string OpNr) { return Take(Stored(Rec.Key(OpNr))); }
        public short LesenRel(short Wie) { return ReadRel(Wie); }
        public short Einfuegen() { return Insert(); }
        public short Loeschen() { return Delete(); }
    }

    public class OPkSet : FibuRecord<Party>, PkSet
    {
        public OPkSet(OMandant man) : base(man) { }
        internal override List<Party> Table { get { return Man.Data.Parties; } }
        internal override IEnumerable<Party> Rows { get { return Table.Where(p => p.IstKreditor == Man.IstKreditor); } }
        internal override IComparable[] Pk(Party r) { return Rec.Key(r.PkNr); }
        /// <summary>Index 1: name; else number.</summary>
        internal override IComparable[] IndexKey(Party r, short index)
        {
            return index == 1 ? Rec.Key(r.Bezeichnung, r.PkNr) : Pk(r);
        }

        internal override void BeforeInsert()
        {
            Buf.IstKreditor = Man.IstKreditor;
            if (Buf.PkNr == 0) Buf.PkNr = Rows.Select(p => p.PkNr).DefaultIfEmpty(0).Max() + 1;
        }

        public string AdressID { get { return Buf.AdressID; } set { Buf.AdressID = value; } }
        public string Bezeichnung { get { return Buf.Bezeichnung; } set { Buf.Bezeichnung = value; } }
        public string Code { get { return Buf.Code; } set { Buf.Code = value; } }
        public string KontaktPerson { get { return Buf.KontaktPerson; } set { Buf.KontaktPerson = value; } }
        public string KontaktTelefon { get { return Buf.KontaktTelefon; } set { Buf.KontaktTelefon = value; } }
        public string KontoNr { get { return Buf.KontoNr; } set { Buf.KontoNr = value; } }
        public string GKontoNr { get { return Buf.GKontoNr; } set { Buf.GKontoNr = value; } }
        public string KundenNr { get { return Buf.KundenNr; } set { Buf.KundenNr = value; } }
        public int PkNr { get { return Buf.PkNr; } set { Buf.PkNr = value; } }
        public string PkIndex { get { return Buf.PkIndex; } set { Buf.PkIndex = value; } }
        public string Zahlungsbedingung { get { return Buf.Zahlungsbedingung; } set { Buf.Zahlungsbedingung = value; } }
        public short Zahlungsart { get { return Buf.Zahlungsart; } set { Buf.Zahlungsart = value; } }
        public short Mahnlock { get { return Buf.Mahnlock; } set { Buf.Mahnlock = value; } }
        public short Mahngebuehrlock { get { return Buf.Mahngebuehrlock; } set { Buf.Mahngebuehrlock = value; } }
        public decimal Kreditlimite { get { return Buf.Kreditlimite; } set { Buf.Kreditlimite = value; } }
        public decimal Budget { get { return Buf.Budget; } set { Buf.Budget = value; } }
        public string BankNr { get { return Buf.BankNr; } set { Buf.BankNr = value; } }
        public string BankId { get { return Buf.BankId; } set { Buf.BankId = value; } }
        public string BankKto { get { return Buf.BankKto; } set { Buf.BankKto = value; } }
        public string IBAN { get { return Buf.IBAN; } set { Buf.IBAN = value; } }
        public string Bankverbindung { get { return Buf.Bankverbindung; } set { Buf.Bankverbindung = value; } }
        public string EgIdent { get { return Buf.EgIdent; } set { Buf.EgIdent = value; } }
        public string EbppId { get { return Buf.EbppId; } set { Buf.EbppId = value; } }
        public short RechnungsArt { get { return Buf.RechnungsArt; } set { Buf.RechnungsArt = value; } }
        public bool IstEinmalKunde { get { return Buf.IstEinmalKunde; } set { Buf.IstEinmalKunde = value; } }
        public bool MahnungPerEmail { get { return Buf.MahnungPerEmail; } set { Buf.MahnungPerEmail = value; } }

        public short SetKontoNr(string KontoNr) { Buf.KontoNr = KontoNr ?? ""; return FibuStatus.Ok; }
        public short SetAdressID(string AdressID) { Buf.AdressID = AdressID ?? ""; return FibuStatus.Ok; }
        public short Lesen(int PkNr) { return Take(Stored(Rec.Key(PkNr))); }
        public short LesenRel(short Wie) { return ReadRel(Wie); }
        public short Einfuegen() { return Insert(); }
        public short Schreiben() { return Write(); }
        public short Loeschen() { return Delete(); }
    }

    public class OAdresse : FibuRecord<Address>, Adresse
    {
        public OAdresse(OMandant man) : base(man) { }
        internal override List<Address> Table { get { return Man.Data.Addresses; } }
        internal override IComparable[] Pk(Address r) { return Rec.Key(r.ID); }

        /// <summary>A new address without ID gets the next number; every change stamps the date.</summary>
        internal override void BeforeInsert()
        {
            int n;
            if (string.IsNullOrEmpty(Buf.ID))
                Buf.ID = (Table.Select(a => int.TryParse(a.ID, out n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
            Buf.StampDate = DateTime.Now;
        }

        public string ID { get { return Buf.ID; } set { Buf.ID = value; } }
        public bool IstIntern { get { return Buf.IstIntern; } }
        public string Firma { get { return Buf.Firma; } set { Buf.Firma = value; } }
        public string Anrede { get { return Buf.Anrede; } set { Buf.Anrede = value; } }
        public string Briefanrede { get { return Buf.Briefanrede; } set { Buf.Briefanrede = value; } }
        public string Code { get { return Buf.Code; } set { Buf.Code = value; } }
        public string Strasse { get { return Buf.Strasse; } set { Buf.Strasse = value; } }
        public string PLZ { get { return Buf.PLZ; } set { Buf.PLZ = value; } }
        public string Ort { get { return Buf.Ort; } set { Buf.Ort = value; } }
        public string Land { get { return Buf.Land; } set { Buf.Land = value; } }
        public string Sprache { get { return Buf.Sprache; } set { Buf.Sprache = value; } }
        public string Telefon1 { get { return Buf.Telefon; } set { Buf.Telefon = value; } }
        public string Telefon2 { get { return Buf.Telefon2; } set { Buf.Telefon2 = value; } }
        public string Telefon3 { get { return Buf.Telefon3; } set { Buf.Telefon3 = value; } }
        public string Telefon4 { get { return Buf.Telefon4; } set { Buf.Telefon4 = value; } }
        public string Zusatz1 { get { return Buf.Zusatz; } set { Buf.Zusatz = value; } }
        public string Zusatz2 { get { return Buf.Zusatz2; } set { Buf.Zusatz2 = value; } }
        public string EMail { get { return Buf.EMail; } set { Buf.EMail = value; } }
        public string Homepage { get { return Buf.URL; } set { Buf.URL = value; } }
        public string SortID { get { return Buf.SortID; } set { Buf.SortID = value; } }
        public short DruckInfo { get { return Buf.DruckInfo; } set { Buf.DruckInfo = value; } }
        public bool MahnSperrCode { get { return Buf.MahnSperrCode; } set { Buf.MahnSperrCode = value; } }
        public DateTime StampDate { get { return Buf.StampDate; } }

        /// <summary>One formatted field by its AdrInfo code.</summary>
        public string Info(int Index)
        {
            switch ((AdrInfo)Index)
            {
                case AdrInfo.KdNr: return Buf.ID;
                case AdrInfo.Name1: return Buf.Firma != "" ? Buf.Firma : (Buf.Vorname + " " + Buf.Name).Trim();
                case AdrInfo.Anrede: return Buf.Anrede;
                case AdrInfo.BriefAnrede: return Buf.Briefanrede;
                case AdrInfo.Strasse: return Buf.Strasse;
                case AdrInfo.PLZOrt: return (Buf.PLZ + " " + Buf.Ort).Trim();
                case AdrInfo.Land: return Buf.Land;
                case AdrInfo.Sprachcode: return Buf.Sprache;
                case AdrInfo.Tel1: return Buf.Telefon;
                case AdrInfo.Tel2: return Buf.Telefon2;
                case AdrInfo.Tel3: return Buf.Telefon3;
                case AdrInfo.Tel4: return Buf.Telefon4;
                case AdrInfo.Zusatz1: return Buf.Zusatz;
                case AdrInfo.Zusatz2: return Buf.Zusatz2;
                case AdrInfo.MatchKnz: return Buf.SortID;
                default: return "";
            }
        }

        public short Lesen(string ID) { return Take(Stored(Rec.Key(ID))); }
        public short LesenRel(short Wie) { return ReadRel(Wie); }
        public short Einfuegen() { return Insert(); }
        public short Schreiben() { Buf.StampDate = DateTime.Now; return Write(); }
        public short Loeschen() { return Delete(); }

        /// <summary>The address picker, starting at the first address whose ID begins with Filter.</summary>
        public short Browser(string Filter)
        {
            return Browse("Adressen", new[] { "ID", "Firma", "Ort" }, a => new[] { a.ID, a.Firma, a.Ort }, Filter);
        }
    }

    public class OKontakt : FibuRecord<Contact>, Kontakt
    {
        public OKontakt(OMandant man) : base(man) { }
        internal override List<Contact> Table { get { return Man.Data.Contacts; } }
        internal override IComparable[] Pk(Contact r) { return Rec.Key(r.KontaktNr); }
        /// <summary>Index 1: address; else contact number.</summary>
        internal override IComparable[] IndexKey(Contact r, short index)
        {
            return index == 1 ? Rec.Key(r.AdressID, r.KontaktNr) : Pk(r);
        }

        public string KontaktNr { get { return Buf.KontaktNr; } set { Buf.KontaktNr = value; } }
        public string AdressID { get { return Buf.AdressID; } set { Buf.AdressID = value; } }
        public string Name { get { return Buf.Name; } set { Buf.Name = value; } }
        public string Vorname { get { return Buf.Vorname; } set { Buf.Vorname = value; } }
        public string Anrede { get { return Buf.Anrede; } set { Buf.Anrede = value; } }
        public string Titel { get { return Buf.Titel; } set { Buf.Titel = value; } }
        public string Funktion { get { return Buf.Funktion; } set { Buf.Funktion = value; } }
        public string Abteilung { get { return Buf.Abteilung; } set { Buf.Abteilung = value; } }
        public string Kuerzel { get { return Buf.Kuerzel; } set { Buf.Kuerzel = value; } }
        public DateTime GebDatum { get { return Buf.GebDatum; } set { Buf.GebDatum = value; } }
        public short KontaktTyp { get { return Buf.KontaktTyp; } set { Buf.KontaktTyp = value; } }
        public string Zustaendig { get { return Buf.Zustaendig; } set { Buf.Zustaendig = value; } }
        public bool IstStandard { get { return Buf.IstStandard; } set { Buf.IstStandard = value; } }

        /// <summary>Next contact number of an address: "AdressID.nnn".</summary>
        public string NextFreeNr(string AdressID)
        {
            string prefix = AdressID + ".";
            int n;
            int last = Table.Where(c => c.KontaktNr.StartsWith(prefix))
                .Select(c => int.TryParse(c.KontaktNr.Substring(prefix.Length), out n) ? n : 0).DefaultIfEmpty(0).Max();
            return prefix + (last + 1).ToString("000");
        }

        public short Lesen(string KontaktNr) { return Take(Stored(Rec.Key(KontaktNr))); }
        public short LesenRel(short how) { return ReadRel(how); }
        public short Einfuegen() { return Insert(); }
        public short Schreiben() { return Write(); }
        public short Loeschen() { return Delete(); }
    }

    public class OAnschrift : FibuRecord<PostalAddress>, Anschrift
    {
        public OAnschrift(OMandant man) : base(man) { }
        internal override List<PostalAddress> Table { get { return Man.Data.PostalAddresses; } }
        internal override IComparable[] Pk(PostalAddress r) { return Rec.Key(r.AnschriftNr); }
        /// <summary>Index 1: contact; else number.</summary>
        internal override IComparable[] IndexKey(PostalAddress r, short index)
        {
            return index == 1 ? Rec.Key(r.KontaktNr, r.AnschriftNr) : Pk(r);
        }

        public int AnschriftNr { get { return Buf.AnschriftNr; } set { Buf.AnschriftNr = value; } }
        public string KontaktNr { get { return Buf.KontaktNr; } set { Buf.KontaktNr = value; } }
        public short AnschriftTyp { get { return Buf.AnschriftTyp; } set { Buf.AnschriftTyp = value; } }
        public string EMail { get { return Buf.EMail; } set { Buf.EMail = value; } }
        public string Briefanrede { get { return Buf.Briefanrede; } set { Buf.Briefanrede = value; } }
        public string PLZ { get { return Buf.PLZ; } set { Buf.PLZ = value; } }
        public string Ort { get { return Buf.Ort; } set { Buf.Ort = value; } }
        public string Land { get { return Buf.Land; } set { Buf.Land = value; } }
        public string Sprache { get { return Buf.Sprache; } set { Buf.Sprache = value; } }
        public string Strasse { get { return Buf.Strasse; } set { Buf.Strasse = value; } }
        public string Telefon1 { get { return Buf.Telefon1; } set { Buf.Telefon1 = value; } }
        public string Telefon2 { get { return Buf.Telefon2; } set { Buf.Telefon2 = value; } }
        public string Telefon3 { get { return Buf.Telefon3; } set { Buf.Telefon3 = value; } }
        public string Telefon4 { get { return Buf.Telefon4; } set { Buf.Telefon4 = value; } }
        public string Zusatz1 { get { return Buf.Zusatz1; } set { Buf.Zusatz1 = value; } }
        public string Zusatz2 { get { return Buf.Zusatz2; } set { Buf.Zusatz2 = value; } }
        public string URL { get { return Buf.URL; } set { Buf.URL = value; } }

        public int LetzteAnschriftNr() { return Table.Select(a => a.AnschriftNr).DefaultIfEmpty(0).Max(); }
        public short Lesen(int AnschriftNr) { return Take(Stored(Rec.Key(AnschriftNr))); }
        public short LesenRel(short how) { return ReadRel(how); }
        public short Einfuegen() { return Insert(); }
        public short Schreiben() { return Write(); }
        public short Loeschen() { return Delete(); }
    }

    public class OBankInfo : FibuRecord<BankData>, BankInfo
    {
        public OBankInfo(OMandant man) : base(man) { }
        internal override List<BankData> Table { get { return Man.Data.BankData; } }
        internal override IEnumerable<BankData> Rows { get { return Table.Where(b => b.IstKreditor == Man.IstKreditor); } }
        internal override IComparable[] Pk(BankData r) { return Rec.Key(r.PkNr, r.BVId); }
        internal override void BeforeInsert() { Buf.IstKreditor = Man.IstKreditor; }

        public string BVId { get { return Buf.BVId; } set { Buf.BVId = value; } }
        public int PkNr { get { return Buf.PkNr; } set { Buf.PkNr = value; } }
        public short Zahlungsart { get { return Buf.Zahlungsart; } set { Buf.Zahlungsart = value; } }
        public string BankId { get { return Buf.BankId; } set { Buf.BankId = value; } }
        public string BankKonto { get { return Buf.BankKonto; } set { Buf.BankKonto = value; } }
        public string IBAN { get { return Buf.IBAN; } set { Buf.IBAN = value; } }
        public string PkIndex { get { return Buf.PkIndex; } set { Buf.PkIndex = value; } }

        public short Lesen(int PkNr, string BVId) { return Take(Stored(Rec.Key(PkNr, BVId))); }
        public short LesenRel(short how) { return ReadRel(how); }
        public short Einfuegen() { return Insert(); }
        public short Schreiben() { return Write(); }
    }

    public class OBudget : FibuRecord<BudgetLine>, Budget
    {
        short typ;

        public OBudget(OMandant man) : base(man) { }
        internal override List<BudgetLine> Table { get { return Man.Data.Budgets; } }
        internal override IComparable[] Pk(BudgetLine r) { return Rec.Key(r.BudgetTyp, r.KontoNr, r.KstNr); }

        /// <summary>The company's budget numbers, comma separated (budget 0 always exists).</summary>
        public string BudgetListe
        {
            get { return string.Join(",", Table.Select(b => b.BudgetTyp).Concat(new short[] { 0 }).Distinct().OrderBy(t => t)); }
        }

        public short Initialisieren(short BudgetTyp)
        {
            if (BudgetTyp < 0) return FibuStatus.NotFound;
            typ = BudgetTyp;
            Buf = new BudgetLine { BudgetTyp = typ };
            return FibuStatus.Ok;
        }

        /// <summary>Reads the budget of an account/cost centre; when there is none the record is
        /// prepared empty for that key, so that Einfuegen adds it.</summary>
        public short Lesen(string KontoNr, string KstNr)
        {
            short st = Take(Stored(Rec.Key(typ, KontoNr ?? "", KstNr ?? "")));
            if (st != FibuStatus.Ok) Buf = new BudgetLine { BudgetTyp = typ, KontoNr = KontoNr ?? "", KstNr = KstNr ?? "" };
            return st;
        }

        public short Einfuegen() { return Insert(); }
        public short Schreiben() { return Write(); }
        public decimal GetMonat(short Index) { return Buf.Monate[Index]; }
        public void SetMonat(short Index, decimal Value) { Buf.Monate[Index] = Value; }
    }

    public class OSteuer : FibuRecord<TaxCode>, Steuer
    {
        public OSteuer(OMandant man) : base(man) { }
        internal override List<TaxCode> Table { get { return Man.Data.TaxCodes; } }
        internal override IComparable[] Pk(TaxCode r) { return Rec.Key(r.SteuerID); }

        internal TaxCode Code { get { return Buf; } }

        /// <summary>Tax on a net amount at the code's rate, rounded to Rundung (in 1/10000: 500 = 0.05).</summary>
        public decimal BetragAbNetto(decimal Betrag, int Rundung)
        {
            decimal tax = Betrag * Buf.Satz / 100m;
            decimal step = Rundung > 0 ? Rundung / 10000m : 0.01m;
            return Math.Round(tax / step, MidpointRounding.AwayFromZero) * step;
        }

        public short Lesen(string SteuerID) { return Take(Stored(Rec.Key(SteuerID))); }
    }

    public class OWaehrung : FibuRecord<CurrencyRate>, Waehrung
    {
        public OWaehrung(OMandant man) : base(man) { }
        internal override List<CurrencyRate> Table { get { return Man.Data.Currencies; } }
        internal override IComparable[] Pk(CurrencyRate r) { return Rec.Key(r.ID); }

        public float Kurs { get { return Buf.Kurs; } set { Buf.Kurs = value; } }
        public short Einheit { get { return Buf.Einheit; } set { Buf.Einheit = value; } }

        public short Lesen(string ID) { return Take(Stored(Rec.Key(ID))); }
    }

    public class ODauerauftrag : FibuRecord<StandingOrder>, Dauerauftrag
    {
        public ODauerauftrag(OMandant man) : base(man) { }
        internal override List<StandingOrder> Table { get { return Man.Data.StandingOrders; } }
        internal override IComparable[] Pk(StandingOrder r) { return Rec.Key(r.AuftragsNr); }

        public string AuftragsNr { get { return Buf.AuftragsNr; } }
        /// <summary>The receiving supplier's number as text.</summary>
        public string Empfaenger { get { return Buf.Empfaenger != "" ? Buf.Empfaenger : Buf.PkNr.ToString(); } }
        public decimal Betrag { get { return Buf.Betrag; } }
        public string Text { get { return Buf.Text; } }
        public bool AlsOP { get { return Buf.AlsOP; } }
        public int GFNr { get { return Buf.GFNr; } }

        public short Lesen(string AuftragsNr) { return Take(Stored(Rec.Key(AuftragsNr))); }
        public short LesenRel(short Wie) { return ReadRel(Wie); }
    }

    /// <summary>Node of the account/cost-centre structure (for the Sesam.Rewe wrapper's Struktur).</summary>
    public class OStruktur : FibuRecord<CostNode>, Struktur
    {
        public OStruktur(OMandant man) : base(man) { }
        internal override List<CostNode> Table { get { return Man.Data.Structure; } }
        internal override IComparable[] Pk(CostNode r) { return Rec.Key(r.KeyId); }

        public string Bezeichnung { get { return Buf.Bezeichnung; } set { Buf.Bezeichnung = value; } }
        public string Bezeichnung2 { get { return Buf.Bezeichnung2; } set { Buf.Bezeichnung2 = value; } }
        public string KeyId { get { return Buf.KeyId; } set { Buf.KeyId = value; } }
        public short Typ { get { return Buf.Typ; } set { Buf.Typ = value; } }
        public int KeyVater { get { return Buf.KeyVater; } }
        public short WurzelTyp { get { return Buf.WurzelTyp; } set { Buf.WurzelTyp = value; } }

        public short LesenRel(short Wie) { return ReadRel(Wie); }
    }
}
