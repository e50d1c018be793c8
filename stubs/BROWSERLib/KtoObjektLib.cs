// Stand-in for the accounting host's account filter COM library KtoObjektLib: the filter object the record
// browser (BROWSERLib) lists, here the accounts of the company data file of the accounting-server stand-in
// (FibuSDKStub.CompanyStore in the company folder).
using System;
using System.Collections.Generic;
using System.Linq;
using BROWSERLib;
using FibuSDKStub;

namespace KtoObjektLib
{
    public interface ISPIKtoObject : ISPIBrwFilter
    {
        /// <summary>Opens the accounts of the company in <paramref name="path"/>: the general ledger's
        /// accounts, and the customers' and suppliers' personal accounts when asked for.</summary>
        void Initialize(string path, bool hauptbuch, bool debitoren, bool kreditoren);
    }

    public class SPIKtoObjectClass : ISPIKtoObject
    {
        string folder;
        bool withAccounts, withCustomers, withSuppliers;

        public void Initialize(string path, bool hauptbuch, bool debitoren, bool kreditoren)
        {
            folder = path;
            withAccounts = hauptbuch;
            withCustomers = debitoren;
            withSuppliers = kreditoren;
        }

        public string[] FieldNames { get { return new[] { "Konto", "Bezeichnung" }; } }

        /// <summary>The rows (account number, name) read fresh from the company file.</summary>
        public List<string[]> ReadRows()
        {
            if (string.IsNullOrEmpty(folder))
                throw new InvalidOperationException("Account filter not initialized.");
            CompanyStore store = CompanyStore.Open(folder);
            var rows = new List<string[]>();
            if (withAccounts)
                rows.AddRange(store.Accounts.Select(a => new[] { a.KontoNr, a.Bezeichnung }));
            if (withCustomers)
                rows.AddRange(store.Customers.Select(p => new[] { p.PkNr.ToString(), p.Bezeichnung }));
            if (withSuppliers)
                rows.AddRange(store.Suppliers.Select(p => new[] { p.PkNr.ToString(), p.Bezeichnung }));
            return rows;
        }
    }
}
