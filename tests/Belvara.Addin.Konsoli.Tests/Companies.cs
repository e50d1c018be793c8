/*
 * Builds company folders under one temp root for the consolidation tests. Company writes accounts,
 * vouchers and bookings through CompanyStore, Saldo and Open read them back, and Dispose removes
 * the whole root. The XDG_CONFIG_HOME setting made by the constructor is process-wide, so it holds
 * for every test that runs after it.
 */
using System;
using System.IO;
using System.Linq;
using FibuSDKStub;

namespace Belvara.Addin.Konsoli.Tests
{
    /// <summary>Company folders of the accounting stand-in and the add-in's settings folder, in a temporary folder.</summary>
    public sealed class Companies : IDisposable
    {
        /// <summary>
        /// A unique root per instance, so each test's companies and settings stay apart.
        /// </summary>
        public readonly string Root = Path.Combine(Path.GetTempPath(), "konsoli-" + Guid.NewGuid().ToString("N"));

        public Companies()
        {
            Directory.CreateDirectory(Root);
            // MainDlg keeps its settings under the application data folder (XDG_CONFIG_HOME under Mono).
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "cfg"));
        }

        /// <summary>A company with accounts "nr[:vortrag[:H]]" and bookings (date, account, debit/credit, amount).</summary>
        public string Company(string name, string[] accounts, params (DateTime d, string kto, bool haben, decimal betrag, int beleg)[] bookings)
        {
            string folder = Path.Combine(Root, name);
            Directory.CreateDirectory(folder);
            CompanyStore s = CompanyStore.Open(folder);
            s.Data.Name = name;
            // Every company starts its year on 1 January 2024, which the test booking dates rely
            // on.
            s.Data.DatumAnfang = new DateTime(2024, 1, 1);
            foreach (string a in accounts)
            {
                // "2000:40:H" gives account 2000 with opening balance 40 on the credit side. Any
                // third part, whatever its text, sets IstHaben, and the opening amount is parsed
                // in the current culture.
                string[] p = a.Split(':');
                s.Accounts.Add(new Account { KontoNr = p[0], Bezeichnung = "Konto " + p[0], Vortrag = p.Length > 1 ? decimal.Parse(p[1]) : 0, IstHaben = p.Length > 2 });
            }
            foreach (var b in bookings)
            {
                // One voucher per distinct beleg number, dated by the first booking that uses it.
                if (!s.Vouchers.Any(v => v.BelegNr == b.beleg))
                    s.Vouchers.Add(new Voucher { BelegNr = b.beleg, Datum = b.d });
                // Zeile counts the bookings already on the same voucher, so its lines are numbered
                // 0, 1 and so on.
                s.Bookings.Add(new Booking { BelegNr = b.beleg, Zeile = (short)s.Bookings.Count(x => x.BelegNr == b.beleg), Datum = b.d, KontoNr = b.kto, IstHaben = b.haben, Betrag = b.betrag, BetragFW = b.betrag, Text = "b" });
            }
            s.Save();
            return folder;
        }

        public static CompanyStore Open(string folder) { return CompanyStore.Open(folder); }

        /// <summary>Debit minus credit of an account.</summary>
        public static decimal Saldo(string folder, string kto)
        {
            // Opening balances are not included. Debit 50 and credit 20 on one account give 30.
            return Open(folder).Bookings.Where(b => b.KontoNr == kto).Sum(b => b.IstHaben ? -b.Betrag : b.Betrag);
        }

        public void Dispose()
        {
            // An IOException during cleanup, such as a file still held open, is swallowed so it
            // does not fail the test.
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }
}
