using System;
using System.IO;
using FibuSDKStub;

namespace WelriFen.Tests
{
    /// <summary>
    /// One company folder for the whole test run (the program keeps its company in singletons):
    /// an expense account and the three kinds of cost centre.
    /// </summary>
    internal static class Company
    {
        private static readonly object s_Lock = new object();
        private static string s_Folder;

        public static void Use()
        {
            lock (s_Lock)
            {
                if (s_Folder != null)
                    return;
                s_Folder = Path.Combine(Path.GetTempPath(), "WelriFen.Tests." + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(s_Folder);
                File.WriteAllText(Path.Combine(s_Folder, "MANDANT.XML"), "<Mandant />");
                CompanyStore store = CompanyStore.Open(s_Folder);
                store.Data.Accounts.Add(new Account { KontoNr = "4000", Bezeichnung = "Material", Typ = 3 });
                store.Data.Accounts.Add(new Account { KontoNr = "K100", Bezeichnung = "Gebäude", Typ = 8 });
                store.Data.Accounts.Add(new Account { KontoNr = "K200", Bezeichnung = "Reparatur", Typ = 6 });
                store.Data.Accounts.Add(new Account { KontoNr = "K300", Bezeichnung = "Fertigung", Typ = 10 });
                store.Save();
                WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir = s_Folder;
            }
        }
    }
}
