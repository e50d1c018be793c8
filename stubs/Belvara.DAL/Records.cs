// Stand-in for the accounting host's data layer Belvara.DAL: the account record and the account
// cursor (spin view) over the company data of the accounting-server stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using FibuSDKStub;

namespace Belvara.DAL.Btrieve
{
    /// <summary>An account of the chart of accounts.</summary>
    public class Konto
    {
        public Konto(string accId, string description)
        {
            AccId = accId;
            Description = description;
        }

        public string AccId { get; private set; }
        public string Description { get; private set; }
    }
}

namespace Belvara.DAL.Btrieve.SpinView
{
    /// <summary>A cursor over the mandate's accounts in account-number order.</summary>
    public class KontoSpinView
    {
        readonly Mandate mandate;
        int pos = -1;

        public KontoSpinView(Mandate mandate) { this.mandate = mandate; }

        List<Account> Accounts
        {
            get
            {
                if (mandate == null || mandate.Store == null)
                    return new List<Account>();
                return mandate.Store.Accounts.OrderBy(a => a.KontoNr, StringComparer.Ordinal).ToList();
            }
        }

        /// <summary>The account under the cursor (an empty one when there is none).</summary>
        public object Current
        {
            get
            {
                var list = Accounts;
                if (pos < 0 || pos >= list.Count)
                    return new Konto(string.Empty, string.Empty);
                return new Konto(list[pos].KontoNr, list[pos].Bezeichnung);
            }
        }

        /// <summary>Moves the cursor; 0 = on a record, 9 = no record there (cursor unchanged).</summary>
        public short ReadRel(ReadRelCode code)
        {
            int count = Accounts.Count;
            int to;
            switch (code)
            {
                case ReadRelCode.First: to = 0; break;
                case ReadRelCode.Last: to = count - 1; break;
                case ReadRelCode.Next: to = pos + 1; break;
                case ReadRelCode.Previous: to = pos - 1; break;
                default: to = pos >= 0 && pos < count ? pos : 0; break;
            }
            if (to < 0 || to >= count)
                return 9;
            pos = to;
            return 0;
        }

        /// <summary>Next (true) or previous (false) account.</summary>
        public short ReadRel(bool next) { return ReadRel(next ? ReadRelCode.Next : ReadRelCode.Previous); }

        /// <summary>Goes to the account with this number, else the next higher one; 4 = none.</summary>
        public short Read(string accId)
        {
            var list = Accounts;
            int i = list.FindIndex(a => string.CompareOrdinal(a.KontoNr, accId ?? "") >= 0);
            if (i < 0)
                return 4;
            pos = i;
            return list[i].KontoNr == accId ? (short)0 : (short)4;
        }
    }
}
