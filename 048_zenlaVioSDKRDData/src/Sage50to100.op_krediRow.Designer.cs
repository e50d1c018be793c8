namespace zenlaVio.SDK.RD.Data {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Sage50to100 : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class op_krediRow : global::System.Data.DataRow {
            
            public long AnzHaben {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.AnzHabenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.AnzHabenColumn] = value;
                }
            }
            
            public long AnzSoll {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.AnzSollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.AnzSollColumn] = value;
                }
            }
            
            public long AnzZahlungen {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.AnzZahlungenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.AnzZahlungenColumn] = value;
                }
            }
            
            public string BankId {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.BankIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BankIdColumn] = value;
                }
            }
            
            public string BankKto {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.BankKtoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BankKtoColumn] = value;
                }
            }
            
            public string BankNr {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.BankNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BankNrColumn] = value;
                }
            }
            
            public decimal BetragFaktura {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragFakturaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragFakturaColumn] = value;
                }
            }
            
            public decimal BetragFakturaFW {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragFakturaFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragFakturaFWColumn] = value;
                }
            }
            
            public decimal BetragHaben {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragHabenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragHabenColumn] = value;
                }
            }
            
            public decimal BetragHabenFW {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragHabenFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragHabenFWColumn] = value;
                }
            }
            
            public decimal BetragSoll {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragSollColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragSollColumn] = value;
                }
            }
            
            public decimal BetragSollFW {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.BetragSollFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.BetragSollFWColumn] = value;
                }
            }
            
            public string Code {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.CodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.CodeColumn] = value;
                }
            }
            
            public System.DateTime Datum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.DatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.DatumColumn] = value;
                }
            }
            
            public System.DateTime DatumCH {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.DatumCHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.DatumCHColumn] = value;
                }
            }
            
            public System.DateTime Faellig {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.FaelligColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.FaelligColumn] = value;
                }
            }
            
            public System.DateTime FibuDatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.FibuDatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.FibuDatumColumn] = value;
                }
            }
            
            public long GFNr {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.GFNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.GFNrColumn] = value;
                }
            }
            
            public string IBAN {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.IBANColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.IBANColumn] = value;
                }
            }
            
            public bool IstFW {
                get {
                    try {
                        return ((bool)(this[this.tableop_kredi.IstFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.IstFWColumn] = value;
                }
            }
            
            public bool IstKredi {
                get {
                    try {
                        return ((bool)(this[this.tableop_kredi.IstKrediColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.IstKrediColumn] = value;
                }
            }
            
            public System.DateTime MahnDatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.MahnDatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.MahnDatumColumn] = value;
                }
            }
            
            public long MahnStufe {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.MahnStufeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.MahnStufeColumn] = value;
                }
            }
            
            public string OpNr {
                get {
                    return ((string)(this[this.tableop_kredi.OpNrColumn]));
                }
                set {
                    this[this.tableop_kredi.OpNrColumn] = value;
                }
            }
            
            public long OPTyp {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.OPTypColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.OPTypColumn] = value;
                }
            }
            
            public long Rechnungsart {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.RechnungsartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.RechnungsartColumn] = value;
                }
            }
            
            public long PkNr {
                get {
                    try {
                        return ((long)(this[this.tableop_kredi.PkNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.PkNrColumn] = value;
                }
            }
            
            public string Referenz {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.ReferenzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.ReferenzColumn] = value;
                }
            }
            
            public decimal Saldo {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.SaldoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.SaldoColumn] = value;
                }
            }
            
            public decimal SaldoFW {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.SaldoFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.SaldoFWColumn] = value;
                }
            }
            
            public short Status {
                get {
                    try {
                        return ((short)(this[this.tableop_kredi.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.StatusColumn] = value;
                }
            }
            
            public string SteuerID {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.SteuerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.SteuerIDColumn] = value;
                }
            }
            
            public string Text {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.TextColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.TextColumn] = value;
                }
            }
            
            public decimal Vortrag {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.VortragColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.VortragColumn] = value;
                }
            }
            
            public decimal VortragFW {
                get {
                    try {
                        return ((decimal)(this[this.tableop_kredi.VortragFWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.VortragFWColumn] = value;
                }
            }
            
            public bool Vorerfassen {
                get {
                    try {
                        return ((bool)(this[this.tableop_kredi.VorerfassenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.VorerfassenColumn] = value;
                }
            }
            
            public System.DateTime ZahlDatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableop_kredi.ZahlDatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.ZahlDatumColumn] = value;
                }
            }
            
            public int Zahlungsart {
                get {
                    try {
                        return ((int)(this[this.tableop_kredi.ZahlungsartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.ZahlungsartColumn] = value;
                }
            }
            
            public int ZahlungslaufNr {
                get {
                    try {
                        return ((int)(this[this.tableop_kredi.ZahlungslaufNrColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.ZahlungslaufNrColumn] = value;
                }
            }
            
            public string ZbID {
                get {
                    try {
                        return ((string)(this[this.tableop_kredi.ZbIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[this.tableop_kredi.ZbIDColumn] = value;
                }
            }

            public bool IsAdrIdNull() {
                return this.IsNull(this.tableop_kredi.AdrIdColumn);
            }
            
            public void SetAdrIdNull() {
                this[this.tableop_kredi.AdrIdColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnzHabenNull() {
                return this.IsNull(this.tableop_kredi.AnzHabenColumn);
            }
            
            public void SetAnzHabenNull() {
                this[this.tableop_kredi.AnzHabenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnzSollNull() {
                return this.IsNull(this.tableop_kredi.AnzSollColumn);
            }
            
            public void SetAnzSollNull() {
                this[this.tableop_kredi.AnzSollColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsAnzZahlungenNull() {
                return this.IsNull(this.tableop_kredi.AnzZahlungenColumn);
            }
            
            public void SetAnzZahlungenNull() {
                this[this.tableop_kredi.AnzZahlungenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBankIdNull() {
                return this.IsNull(this.tableop_kredi.BankIdColumn);
            }
            
            public void SetBankIdNull() {
                this[this.tableop_kredi.BankIdColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBankKtoNull() {
                return this.IsNull(this.tableop_kredi.BankKtoColumn);
            }
            
            public void SetBankKtoNull() {
                this[this.tableop_kredi.BankKtoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBankNrNull() {
                return this.IsNull(this.tableop_kredi.BankNrColumn);
            }
            
            public void SetBankNrNull() {
                this[this.tableop_kredi.BankNrColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragFakturaNull() {
                return this.IsNull(this.tableop_kredi.BetragFakturaColumn);
            }
            
            public void SetBetragFakturaNull() {
                this[this.tableop_kredi.BetragFakturaColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragFakturaFWNull() {
                return this.IsNull(this.tableop_kredi.BetragFakturaFWColumn);
            }
            
            public void SetBetragFakturaFWNull() {
                this[this.tableop_kredi.BetragFakturaFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragHabenNull() {
                return this.IsNull(this.tableop_kredi.BetragHabenColumn);
            }
            
            public void SetBetragHabenNull() {
                this[this.tableop_kredi.BetragHabenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragHabenFWNull() {
                return this.IsNull(this.tableop_kredi.BetragHabenFWColumn);
            }
            
            public void SetBetragHabenFWNull() {
                this[this.tableop_kredi.BetragHabenFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragSollNull() {
                return this.IsNull(this.tableop_kredi.BetragSollColumn);
            }
            
            public void SetBetragSollNull() {
                this[this.tableop_kredi.BetragSollColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsBetragSollFWNull() {
                return this.IsNull(this.tableop_kredi.BetragSollFWColumn);
            }
            
            public void SetBetragSollFWNull() {
                this[this.tableop_kredi.BetragSollFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsCodeNull() {
                return this.IsNull(this.tableop_kredi.CodeColumn);
            }
            
            public void SetCodeNull() {
                this[this.tableop_kredi.CodeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDatumNull() {
                return this.IsNull(this.tableop_kredi.DatumColumn);
            }
            
            public void SetDatumNull() {
                this[this.tableop_kredi.DatumColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsDatumCHNull() {
                return this.IsNull(this.tableop_kredi.DatumCHColumn);
            }
            
            public void SetDatumCHNull() {
                this[this.tableop_kredi.DatumCHColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFaelligNull() {
                return this.IsNull(this.tableop_kredi.FaelligColumn);
            }
            
            public void SetFaelligNull() {
                this[this.tableop_kredi.FaelligColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsFibuDatumNull() {
                return this.IsNull(this.tableop_kredi.FibuDatumColumn);
            }
            
            public void SetFibuDatumNull() {
                this[this.tableop_kredi.FibuDatumColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsGFNrNull() {
                return this.IsNull(this.tableop_kredi.GFNrColumn);
            }
            
            public void SetGFNrNull() {
                this[this.tableop_kredi.GFNrColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIBANNull() {
                return this.IsNull(this.tableop_kredi.IBANColumn);
            }
            
            public void SetIBANNull() {
                this[this.tableop_kredi.IBANColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIstFWNull() {
                return this.IsNull(this.tableop_kredi.IstFWColumn);
            }
            
            public void SetIstFWNull() {
                this[this.tableop_kredi.IstFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsIstKrediNull() {
                return this.IsNull(this.tableop_kredi.IstKrediColumn);
            }
            
            public void SetIstKrediNull() {
                this[this.tableop_kredi.IstKrediColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMahnDatumNull() {
                return this.IsNull(this.tableop_kredi.MahnDatumColumn);
            }
            
            public void SetMahnDatumNull() {
                this[this.tableop_kredi.MahnDatumColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsMahnStufeNull() {
                return this.IsNull(this.tableop_kredi.MahnStufeColumn);
            }
            
            public void SetMahnStufeNull() {
                this[this.tableop_kredi.MahnStufeColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsOPTypNull() {
                return this.IsNull(this.tableop_kredi.OPTypColumn);
            }
            
            public void SetOPTypNull() {
                this[this.tableop_kredi.OPTypColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsRechnungsartNull() {
                return this.IsNull(this.tableop_kredi.RechnungsartColumn);
            }
            
            public void SetRechnungsartNull() {
                this[this.tableop_kredi.RechnungsartColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsPkNrNull() {
                return this.IsNull(this.tableop_kredi.PkNrColumn);
            }
            
            public void SetPkNrNull() {
                this[this.tableop_kredi.PkNrColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsReferenzNull() {
                return this.IsNull(this.tableop_kredi.ReferenzColumn);
            }
            
            public void SetReferenzNull() {
                this[this.tableop_kredi.ReferenzColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaldoNull() {
                return this.IsNull(this.tableop_kredi.SaldoColumn);
            }
            
            public void SetSaldoNull() {
                this[this.tableop_kredi.SaldoColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSaldoFWNull() {
                return this.IsNull(this.tableop_kredi.SaldoFWColumn);
            }
            
            public void SetSaldoFWNull() {
                this[this.tableop_kredi.SaldoFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsStatusNull() {
                return this.IsNull(this.tableop_kredi.StatusColumn);
            }
            
            public void SetStatusNull() {
                this[this.tableop_kredi.StatusColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsSteuerIDNull() {
                return this.IsNull(this.tableop_kredi.SteuerIDColumn);
            }
            
            public void SetSteuerIDNull() {
                this[this.tableop_kredi.SteuerIDColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsTextNull() {
                return this.IsNull(this.tableop_kredi.TextColumn);
            }
            
            public void SetTextNull() {
                this[this.tableop_kredi.TextColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVortragNull() {
                return this.IsNull(this.tableop_kredi.VortragColumn);
            }
            
            public void SetVortragNull() {
                this[this.tableop_kredi.VortragColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVortragFWNull() {
                return this.IsNull(this.tableop_kredi.VortragFWColumn);
            }
            
            public void SetVortragFWNull() {
                this[this.tableop_kredi.VortragFWColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsVorerfassenNull() {
                return this.IsNull(this.tableop_kredi.VorerfassenColumn);
            }
            
            public void SetVorerfassenNull() {
                this[this.tableop_kredi.VorerfassenColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsZahlDatumNull() {
                return this.IsNull(this.tableop_kredi.ZahlDatumColumn);
            }
            
            public void SetZahlDatumNull() {
                this[this.tableop_kredi.ZahlDatumColumn] = global::System.Convert.DBNull;
            }
            
            public bool IsZahlungsartNull() {
                return this.IsNull(this.tableop_kredi.ZahlungsartColumn);
            }
            
            public void SetZahlungsartNull() {
                this[this.tableop_kredi.ZahlungsartColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
