// Stand-in for the accounting host's data layer Belvara.DAL: the mandate (company) the host opens.
// Its records are read from the company folder's data file of the accounting-server stand-in
// (FibuSDKStub.CompanyStore, file FibuSDKStub.xml).
using System;
using System.IO;
using Belvara.Components;
using FibuSDKStub;

namespace Belvara.DAL.Btrieve
{
    /// <summary>How ReadRel moves a record cursor.</summary>
    public enum ReadRelCode
    {
        First = 0,
        Next = 1,
        Previous = 2,
        Last = 3,
        /// <summary>Stays on the current record; goes to the first one when there is none.</summary>
        FirstIfEmpty = 4,
    }

    /// <summary>A mandate (company folder) of the host.</summary>
    public class Mandate : IDalMandate, IDisposable
    {
        /// <summary>Data version of the mandates this host stand-in writes.</summary>
        public const int DataVersion = 800;

        CompanyStore store;
        DateTime storeTime;

        public Mandate() { }

        /// <summary>Opens the company in folder <paramref name="path"/>: 0 = open, 1 = no such folder.</summary>
        public short Login(string path)
        {
            Logout();
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                return 1;
            store = CompanyStore.Open(Path.GetFullPath(path));
            storeTime = File.GetLastWriteTimeUtc(store.FilePath);
            return 0;
        }

        public void Logout() { store = null; }

        public void Dispose() { Logout(); }

        public bool IsMandantOpen { get { return store != null; } }

        public string MandatePath { get { return store == null ? string.Empty : store.Folder; } }

        /// <summary>The company's records (null while none is open); read again when the file changed.</summary>
        public CompanyStore Store
        {
            get
            {
                if (store != null && File.GetLastWriteTimeUtc(store.FilePath) != storeTime)
                {
                    store = CompanyStore.Open(store.Folder);
                    storeTime = File.GetLastWriteTimeUtc(store.FilePath);
                }
                return store;
            }
        }

        public bool IsVersion(int version) { return store != null && DataVersion >= version; }

        /// <summary>A setting of the mandate (INI section 0, key = id), or the default when unset.</summary>
        public string GetSetting(int id, string defaultValue) { return ReadSetting(0, id, defaultValue); }

        public string ReadSetting(int section, int key, string defaultValue)
        {
            string value = Store == null ? "" : Store.IniRead(section, key);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        public IDalUser User { get { return new MandateUser(this); } }

        sealed class MandateUser : IDalUser
        {
            readonly Mandate man;
            public MandateUser(Mandate man) { this.man = man; }
            public string Password() { return man.Store == null ? string.Empty : man.Store.Data.Passwort; }
        }
    }
}

namespace Sesam.DAL
{
    /// <summary>Old name of Belvara.DAL.Btrieve.Mandate.</summary>
    public class Mandate : Belvara.DAL.Btrieve.Mandate
    {
    }
}
