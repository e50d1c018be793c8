using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using FibuSDKStub;
using MahnToolEx.Model;

namespace MahnToolEx.DAO
{
    /// <summary>
    /// IDataAccess over the mandate the host has opened (host data layer Sesam.DAL.Mandate): open
    /// items, debtors with their addresses, accounts and cost centres of the company. The module's
    /// own data lives in the mandate folder: the data blob (MahnToolEx.blob), the dunning levels
    /// booked per open item (MahnToolEx.Mahnungen.txt: OpNr;Level;Date) and, in the mandate's
    /// settings (section 2200), the conversion state and the reference number token.
    /// </summary>
    public class DataAccess : IDataAccess
    {
        public const string BlobFile = "MahnToolEx.blob";
        public const string LevelFile = "MahnToolEx.Mahnungen.txt";
        private const int IniSection = 2200;
        private const int IniConverted = 1;
        private const int IniRefNrToken = 2;
        /// <summary>Days until an open item is due when the debtor's payment term gives none.</summary>
        private const int DefaultPaymentDays = 30;

        private readonly Sesam.DAL.Mandate mandate;
        private readonly string vPath;

        public DataAccess(Sesam.DAL.Mandate mandate, string vPath)
        {
            this.mandate = mandate;
            this.vPath = vPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? vPath : vPath + Path.DirectorySeparatorChar;
        }

        private CompanyStore Store { get { return mandate.Store; } }

        public ManInfo MandateInfo
        {
            get
            {
                Address own = Store.Data.Addresses.FirstOrDefault(a => a.IstIntern);
                ManInfo info = new ManInfo { ManName = Store.Data.Name, ManCurrency = Store.Data.Landeswaehrung, ManGuid = string.Empty };
                if (own != null)
                {
                    info.ManStreet = own.Strasse;
                    info.ManZip = own.PLZ;
                    info.ManCity = own.Ort;
                    info.ManAddress = (own.PLZ + " " + own.Ort).Trim();
                    info.ManEmail = own.EMail;
                }
                return info;
            }
        }

        public string ManPath { get { return mandate.MandatePath; } }
        public string ManWhg { get { return Store.Data.Landeswaehrung; } }
        public string VPath { get { return vPath; } }

        public string RefNrToken
        {
            get { return Store.IniRead(IniSection, IniRefNrToken); }
            set { Store.IniWrite(IniSection, IniRefNrToken, value); Store.Save(); }
        }

        /// <summary>Next number above the highest numeric open item number.</summary>
        public uint NextFreeOpNr
        {
            get
            {
                uint max = 0, nr;
                foreach (OpenItem op in Store.Data.OpenItems)
                    if (uint.TryParse(op.OpNr, out nr) && nr > max)
                        max = nr;
                return max + 1;
            }
        }

        public bool IsOpen { get { return mandate.IsMandantOpen; } }

        public int IsConverted
        {
            get { int v; return int.TryParse(Store.IniRead(IniSection, IniConverted), out v) ? v : 0; }
            set { Store.IniWrite(IniSection, IniConverted, value.ToString(CultureInfo.InvariantCulture)); Store.Save(); }
        }

        public bool IsSQLMandate { get { return false; } }

        public bool IsReadonly { get { return false; } }

        public byte[] DSblob
        {
            get
            {
                string file = Path.Combine(ManPath, BlobFile);
                return File.Exists(file) ? File.ReadAllBytes(file) : null;
            }
            set { File.WriteAllBytes(Path.Combine(ManPath, BlobFile), value); }
        }

        public IList<KeyValuePair<int, string>> GetAllPK()
        {
            return Store.Customers.Select(p => new KeyValuePair<int, string>(p.PkNr, p.Bezeichnung)).ToList();
        }

        /// <summary>The mandate's own bank connections (bank data without a personal account, PkNr 0).</summary>
        public IList<BankEntry> GetBanken()
        {
            return Store.Data.BankData.Where(b => b.PkNr == 0).Select(b => new BankEntry
            {
                ID = b.BankId, Beschreibung = b.BVId, Name = b.BankId, Ort = string.Empty, KtoNr = b.BankKonto, QRIban = b.IBAN
            }).ToList();
        }

        public IList<string> GetBuchKreise() { return new List<string>(); }

        public IList<Kto> GetKonten(out IList<Kto> kst)
        {
            kst = Store.Data.Structure.Select(n => new Kto(n.KeyId, n.Bezeichnung)).ToList();
            return Store.Data.Accounts.Select(a => new Kto(a.KontoNr, a.Bezeichnung)).ToList();
        }

        /// <summary>The mandate holds no payment terms of the old dunning module.</summary>
        public IList<ZabEntry> GetZab() { return new List<ZabEntry>(); }

        /// <summary>Payments on the item: its credit bookings, by date.</summary>
        public IList<Zahlung> GetZahlungen(string OpId)
        {
            return Store.Data.Bookings.Where(b => b.OpNr == OpId && b.IstHaben).OrderBy(b => b.Datum)
                .Select(b => new Zahlung(b.Datum, b.Betrag)).ToList();
        }

        public IList<ESEntry> GetES() { return new List<ESEntry>(); }
        public IList<FormEntry> GetForms() { return new List<FormEntry>(); }
        public IList<TextEntry> GetTexts() { return new List<TextEntry>(); }

        public bool IsFeatureRemindersByEmailAvailable() { return true; }

        public bool IsMahnungPerEmail(int pkId)
        {
            Party pk = Customer(pkId);
            return pk != null && pk.MahnungPerEmail;
        }

        /// <summary>E-mail of the standard contact of the debtor's address.</summary>
        public string GetPKContactEmail(int pkId)
        {
            Address adr = AddressOf(Customer(pkId));
            Contact contact = adr == null ? null : Store.Data.Contacts.FirstOrDefault(c => c.AdressID == adr.ID && c.IstStandard);
            PostalAddress post = contact == null ? null : Store.Data.PostalAddresses.FirstOrDefault(p => p.KontaktNr == contact.KontaktNr);
            return post == null ? string.Empty : post.EMail;
        }

        public string GetPKEmail(int pkId)
        {
            Address adr = AddressOf(Customer(pkId));
            return adr == null ? string.Empty : adr.EMail;
        }

        /// <summary>Records the level of each reminder on its open item (dated its reminder date) and
        /// stamps the rows with the booking date.</summary>
        public int BookMahnlist(MahnData.RemindersRow[] reminders, DateTime stichDatum, DateTime bookDate, StringBuilder protocoll, DueDaysCallback callback)
        {
            StringBuilder lines = new StringBuilder();
            foreach (MahnData.RemindersRow r in reminders)
            {
                DateTime date = r.IsNull("ReminderDate") ? stichDatum : r.ReminderDate;
                lines.AppendLine(string.Join(";", r.ID, r.Level.ToString(CultureInfo.InvariantCulture), date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
                r.BookDate = bookDate;
                protocoll.AppendFormat("{0} / PK {1}: Stufe {2} verbucht am {3:d}", r.ID, r.PKID, r.Level, bookDate).AppendLine();
            }
            File.AppendAllText(Path.Combine(ManPath, LevelFile), lines.ToString());
            return reminders.Length;
        }

        public decimal CalcFWamount(decimal amount, string currency)
        {
            CurrencyRate rate = Store.Data.Currencies.FirstOrDefault(c => c.ID == currency);
            return rate == null ? amount : amount * (decimal)rate.Kurs / rate.Einheit;
        }

        public RemindersList GetOP(int pkFrom, int pkTo, DateTime dueDate, bool allOP, bool withDebi, bool withLocked,
                                   bool withEnforced, bool ignoreMinFee, DueDaysCallback callback, MinFeeCallback callback2)
        {
            return Collect(pkFrom, pkTo, dueDate, true, allOP, withDebi, withLocked, ignoreMinFee, callback, callback2);
        }

        public RemindersList GetNotDueOP(int pkFrom, int pkTo, DateTime dueDate, bool withDebi, bool withLocked,
                                         bool withEnforced, bool ignoreMinFee, DueDaysCallback callback, MinFeeCallback callback2)
        {
            return Collect(pkFrom, pkTo, dueDate, false, false, withDebi, withLocked, ignoreMinFee, callback, callback2);
        }

        /// <summary>Date of the item's last booked reminder, MinValue without one.</summary>
        public DateTime GetOPDate(int pkId, string sOPId)
        {
            List<KeyValuePair<int, DateTime>> levels;
            return ReadLevels().TryGetValue(sOPId, out levels) ? levels.Max(l => l.Value) : DateTime.MinValue;
        }

        /// <summary>The mandate keeps no policy per debtor: 0, the caller's default applies.</summary>
        public int GetPKRemPolicyID(int PKNr) { return 0; }

        public decimal GetPKSaldo(int PKNr)
        {
            return Store.Data.OpenItems.Where(o => o.PkNr == PKNr && !o.IstKreditor).Sum(o => o.Saldo);
        }

        /// <summary>Sets the open amount of each reminder to its item's balance (0 once paid; a credit
        /// balance only with <paramref name="withCredit"/>).</summary>
        public bool UpdateMahnlist(RemindersList mahnungen, bool withCredit)
        {
            foreach (RemindersList.RemindersRow row in mahnungen.Reminders)
            {
                OpenItem op = Store.Data.OpenItems.FirstOrDefault(o => o.OpNr == row.ID);
                decimal saldo = op == null ? 0 : op.Saldo;
                if (saldo < 0 && !withCredit)
                    saldo = 0;
                row.DueAmount = saldo;
                row.CalculatedDueAmount = saldo;
            }
            return true;
        }

        /// <summary>Marks the mandate converted; it holds no references of the old module that the
        /// mapping (old policy name to new ID) would have to change.</summary>
        public bool Convert(Dictionary<string, int> mapping)
        {
            IsConverted = 1;
            return true;
        }

        public IList<OPEntry> GetOldReminders() { return new List<OPEntry>(); }

        public RemindersList GetOldRemindersDS() { return new RemindersList(); }

        /// <summary>Blocked outside the mandate's fiscal year.</summary>
        public bool IsBookingBlocked(DateTime BookDate)
        {
            return BookDate.Date < Store.Data.DatumAnfang.Date || BookDate.Date > Store.Data.DatumEnde.Date;
        }

        /// <summary>
        /// Debtor items with a balance in the PK range. Due (reminders): past their due date
        /// (document date + payment days) at dueDate, not locked, not reminded on or after dueDate,
        /// the next level's deadline since the last reminder passed, at least the policy's minimum;
        /// allOP takes every item. Not due: the others, at their last level.
        /// </summary>
        private RemindersList Collect(int pkFrom, int pkTo, DateTime dueDate, bool due, bool allOP, bool withDebi, bool withLocked,
                                      bool ignoreMinFee, DueDaysCallback callback, MinFeeCallback callback2)
        {
            RemindersList list = new RemindersList();
            Dictionary<string, List<KeyValuePair<int, DateTime>>> booked = ReadLevels();
            foreach (OpenItem op in Store.Data.OpenItems)
            {
                if (op.PkNr < pkFrom || op.PkNr > pkTo || op.Saldo == 0 || (op.IstKreditor && !(withDebi && op.Saldo < 0)))
                    continue;
                Party pk = Store.Data.Parties.FirstOrDefault(p => p.PkNr == op.PkNr && p.IstKreditor == op.IstKreditor);
                Address adr = AddressOf(pk);
                int days;
                DateTime opDue = op.Datum.AddDays(pk != null && int.TryParse(pk.Zahlungsbedingung, out days) ? days : DefaultPaymentDays);
                List<KeyValuePair<int, DateTime>> levels;
                booked.TryGetValue(op.OpNr, out levels);
                int lastLevel = levels == null ? 0 : levels.Max(l => l.Key);
                DateTime? lastDate = levels == null ? (DateTime?)null : levels.Max(l => l.Value);
                int policy = GetPKRemPolicyID(op.PkNr);
                int level = due ? lastLevel + 1 : lastLevel;

                if (!allOP)
                {
                    if (due != (opDue < dueDate))
                        continue;
                    if (due)
                    {
                        bool locked = (pk != null && pk.Mahnlock != 0) || (adr != null && adr.MahnSperrCode);
                        if ((locked && !withLocked) || (lastDate.HasValue && lastDate.Value >= dueDate))
                            continue;
                        int[] deadlines = callback == null ? null : callback(policy);
                        if (deadlines != null && level <= deadlines.Length && (dueDate - (lastDate ?? opDue)).Days < deadlines[level - 1])
                            continue;
                        if (!ignoreMinFee && callback2 != null && op.Saldo < callback2(policy))
                            continue;
                    }
                }

                RemindersList.RemindersRow row = list.Reminders.NewRemindersRow();
                row.ID = op.OpNr;
                row.PKID = op.PkNr;
                row.SortID = adr != null && adr.SortID != "" ? adr.SortID : (pk == null ? "" : pk.Bezeichnung);
                row.Date = op.Datum;
                row.DueDate = opDue;
                row.FWID = op.FwID == ManWhg ? "" : op.FwID;
                row.Amount = row.CalculatedAmount = op.BetragFaktura;
                row.DueAmount = row.CalculatedDueAmount = op.Saldo;
                row.Level = level;
                row.Text = op.Text;
                row.Lang = adr != null && adr.Sprache != "" ? adr.Sprache.Substring(0, 1).ToUpperInvariant() : "D";
                row.RemPolicyID = policy;
                list.Reminders.AddRemindersRow(row);

                if (list.PKs.Rows.Find(op.PkNr) == null)
                {
                    list.PKs.Rows.Add(op.PkNr, adr != null && adr.Firma != "" ? adr.Firma : (pk == null ? "" : pk.Bezeichnung),
                        adr == null ? "" : adr.Strasse, adr == null ? "" : (adr.PLZ + " " + adr.Ort).Trim(),
                        adr == null || adr.Land == "" ? "CH" : adr.Land);
                }
            }
            list.AcceptChanges();
            return list;
        }

        private Party Customer(int pkNr)
        {
            return Store.Customers.FirstOrDefault(p => p.PkNr == pkNr);
        }

        private Address AddressOf(Party pk)
        {
            return pk == null ? null : Store.Data.Addresses.FirstOrDefault(a => a.ID == pk.AdressID);
        }

        /// <summary>Booked levels per open item: item number to (level, reminder date).</summary>
        private Dictionary<string, List<KeyValuePair<int, DateTime>>> ReadLevels()
        {
            Dictionary<string, List<KeyValuePair<int, DateTime>>> result = new Dictionary<string, List<KeyValuePair<int, DateTime>>>();
            string file = Path.Combine(ManPath, LevelFile);
            if (!File.Exists(file))
                return result;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(';');
                if (parts.Length < 3)
                    continue;
                List<KeyValuePair<int, DateTime>> levels;
                if (!result.TryGetValue(parts[0], out levels))
                    result[parts[0]] = levels = new List<KeyValuePair<int, DateTime>>();
                levels.Add(new KeyValuePair<int, DateTime>(int.Parse(parts[1], CultureInfo.InvariantCulture),
                    DateTime.ParseExact(parts[2], "yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }
            return result;
        }
    }
}
