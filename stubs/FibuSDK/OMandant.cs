// Stand-in for the accounting program's SDK server (FibuSDK COM), class OMandant (CLSID
// 5C918D20-4120-101C-93C6-0000E8A00140): one logged-in company folder and the factory of its record objects.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using FibuSDKStub;

namespace Interop.FibuSDK
{
    [Guid("5C918D20-4120-101C-93C6-0000E8A00140")]
    public class OMandant : Mandant
    {
        string folder;
        short loginTyp;

        /// <summary>The company's data; reads the file again when someone else changed it.</summary>
        internal CompanyStore Store
        {
            get
            {
                if (folder == null) throw new InvalidOperationException("Mandant: not logged in");
                return Companies.Get(folder);
            }
        }

        internal CompanyData Data { get { return Store.Data; } }

        internal void Save() { Companies.Save(Store); }

        /// <summary>Login types 2 (Debitoren) and 3 (Kreditoren) see customers resp. suppliers.</summary>
        internal bool IstKreditor { get { return loginTyp == 3; } }

        /// <summary>Opens the company folder Pfad; a company with a password wants it.</summary>
        public short Login(short Typ, object Pfad, object Passwort)
        {
            string path = Convert.ToString(Pfad);
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path)) return FibuStatus.NoCompany;
            CompanyStore s = Companies.Get(path);
            if (!string.IsNullOrEmpty(s.Data.Passwort) && s.Data.Passwort != Convert.ToString(Passwort)) return FibuStatus.WrongPassword;
            folder = path;
            loginTyp = Typ;
            return FibuStatus.Ok;
        }

        public short Logout()
        {
            folder = null;
            return FibuStatus.Ok;
        }

        public string Name { get { return Data.Name; } }
        public string Pfad { get { return Store.Folder; } }
        public DateTime DatumAnfang { get { return Data.DatumAnfang; } }
        public string Passwort { get { return Data.Passwort; } }
        public bool IsSQLMandate { get { return false; } }
        /// <summary>The data are held in memory anyway.</summary>
        public bool InMemoryCacheEnabled { get; set; }

        public string IniLesen(short Sektion, short Key) { return Store.IniRead(Sektion, Key); }

        public bool IniSchreiben(short Sektion, short Key, string Text)
        {
            Store.IniWrite(Sektion, Key, Text ?? "");
            Save();
            return true;
        }

        /// <summary>First voucher number from BelegNr on that is still free.</summary>
        public int FreieBelegNr(int BelegNr) { return Store.FreeVoucherNumber(BelegNr); }

        public short BelegLoeschen(int BelegNr)
        {
            int n = Data.Vouchers.RemoveAll(v => v.BelegNr == BelegNr) + Data.Bookings.RemoveAll(b => b.BelegNr == BelegNr);
            if (n == 0) return FibuStatus.NotFound;
            Save();
            return FibuStatus.Ok;
        }

        public dynamic NeuBeleg() { return new OBeleg(this); }
        public dynamic NeuKonto() { return new OKonto(this); }
        public dynamic NeuBuchung() { return new OBuchung(this, false); }
        public dynamic NeuPK() { return new OPkSet(this); }
        public dynamic NeuAdresse() { return new OAdresse(this); }
        public OpSet NeuOP() { return new OOpSet(this); }
        public Steuer NeuSteuer() { return new OSteuer(this); }
        public Waehrung NeuWaehrung() { return new OWaehrung(this); }

        /// <summary>Object kinds: 17 budget, 21 bank data, 24 contact, 25 postal address, 27 standing order,
        /// 40 booking window, 42 bookings of pre-captured vouchers.</summary>
        public dynamic NeuObjekt(short Type)
        {
            switch (Type)
            {
                case 17: return new OBudget(this);
                case 21: return new OBankInfo(this);
                case 24: return new OKontakt(this);
                case 25: return new OAnschrift(this);
                case 27: return new ODauerauftrag(this);
                case 40: return new OBuchWnd(this);
                case 42: return new OBuchung(this, true);
                default: return null;
            }
        }
    }
}
