namespace zenlaVio.SDK.RD.Data
{
    using System;
    using System.Data;
    
    public partial class Sage50to100 
	{
        public partial class op_debiRow : DataRow 
		{
            public long AnzHaben {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzHabenColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzHabenColumn))] = value;
                }
            }
            
            public long AnzSoll {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzSollColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzSollColumn))] = value;
                }
            }
            
            public long AnzZahlungen {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzZahlungenColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzZahlungenColumn))] = value;
                }
            }
            
            public string BankId {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankIdColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankIdColumn))] = value;
                }
            }
            
            public string BankKto {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankKtoColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankKtoColumn))] = value;
                }
            }
            
            public string BankNr {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankNrColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankNrColumn))] = value;
                }
            }
            
            public decimal BetragFaktura {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaColumn))] = value;
                }
            }
            
            public decimal BetragFakturaFW {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaFWColumn))] = value;
                }
            }
            
            public decimal BetragHaben {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenColumn))] = value;
                }
            }
            
            public decimal BetragHabenFW {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenFWColumn))] = value;
                }
            }
            
            public decimal BetragSoll {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollColumn))] = value;
                }
            }
            
            public decimal BetragSollFW {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollFWColumn))] = value;
                }
            }
            
            public string Code {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.CodeColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.CodeColumn))] = value;
                }
            }
            
            public System.DateTime Datum {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumColumn))] = value;
                }
            }
            
            public System.DateTime DatumCH {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumCHColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumCHColumn))] = value;
                }
            }
            
            public System.DateTime Faellig {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FaelligColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FaelligColumn))] = value;
                }
            }
            
            public System.DateTime FibuDatum {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FibuDatumColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FibuDatumColumn))] = value;
                }
            }
            
            public long GFNr {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.GFNrColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.GFNrColumn))] = value;
                }
            }
            
            public string IBAN {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IBANColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IBANColumn))] = value;
                }
            }
            
            public bool IstFW {
                get {
                    try {
                        return ((bool)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstFWColumn))] = value;
                }
            }
            
            public bool IstKredi {
                get {
                    try {
                        return ((bool)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstKrediColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstKrediColumn))] = value;
                }
            }
            
            public System.DateTime MahnDatum {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnDatumColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnDatumColumn))] = value;
                }
            }
            
            public long MahnStufe {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnStufeColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnStufeColumn))] = value;
                }
            }
            
            public string OpNr {
                get {
                    return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.OpNrColumn))]));
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.OpNrColumn))] = value;
                }
            }
            
            public long OPTyp {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.OPTypColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.OPTypColumn))] = value;
                }
            }
            
            public long Rechnungsart {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.RechnungsartColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.RechnungsartColumn))] = value;
                }
            }
            
            public long PkNr {
                get {
                    try {
                        return ((long)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.PkNrColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.PkNrColumn))] = value;
                }
            }
            
            public string Referenz {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ReferenzColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ReferenzColumn))] = value;
                }
            }
            
            public decimal Saldo {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoColumn))] = value;
                }
            }
            
            public decimal SaldoFW {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoFWColumn))] = value;
                }
            }
            
            public short Status {
                get {
                    try {
                        return ((short)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.StatusColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.StatusColumn))] = value;
                }
            }
            
            public string SteuerID {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SteuerIDColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SteuerIDColumn))] = value;
                }
            }
            
            public string Text {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.TextColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.TextColumn))] = value;
                }
            }
            
            public decimal Vortrag {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragColumn))] = value;
                }
            }
            
            public decimal VortragFW {
                get {
                    try {
                        return ((decimal)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragFWColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragFWColumn))] = value;
                }
            }
            
            public bool Vorerfassen {
                get {
                    try {
                        return ((bool)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VorerfassenColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VorerfassenColumn))] = value;
                }
            }
            
            public System.DateTime ZahlDatum {
                get {
                    try {
                        return ((System.DateTime)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlDatumColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlDatumColumn))] = value;
                }
            }
            
            public int Zahlungsart {
                get {
                    try {
                        return ((int)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungsartColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungsartColumn))] = value;
                }
            }
            
            public int ZahlungslaufNr {
                get {
                    try {
                        return ((int)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungslaufNrColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungslaufNrColumn))] = value;
                }
            }
            
            public string ZbID {
                get {
                    try {
                        return ((string)(this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZbIDColumn))]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("DbNullOutException", e);
                    }
                }
                set {
                    this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZbIDColumn))] = value;
                }
            }
            
            public bool IsAdrIdNull() 
			{
                return this.IsNull(this.tableop_debi.AdrIdColumn);
            }
            
            public void SetAdrIdNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AdrIdColumn))] = Convert.DBNull;
            }
            
            public bool IsAnzHabenNull() 
			{
                return this.IsNull(this.tableop_debi.AnzHabenColumn);
            }
            
            public void SetAnzHabenNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzHabenColumn))] = Convert.DBNull;
            }
            
            public bool IsAnzSollNull() 
			{
                return this.IsNull(this.tableop_debi.AnzSollColumn);
            }
            
            public void SetAnzSollNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzSollColumn))] = Convert.DBNull;
            }
            
            public bool IsAnzZahlungenNull() 
			{
                return this.IsNull(this.tableop_debi.AnzZahlungenColumn);
            }
            
            public void SetAnzZahlungenNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.AnzZahlungenColumn))] = Convert.DBNull;
            }
            
            public bool IsBankIdNull() 
			{
                return this.IsNull(this.tableop_debi.BankIdColumn);
            }
            
            public void SetBankIdNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankIdColumn))] = Convert.DBNull;
            }
            
            public bool IsBankKtoNull() 
			{
                return this.IsNull(this.tableop_debi.BankKtoColumn);
            }
            
            public void SetBankKtoNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankKtoColumn))] = Convert.DBNull;
            }
            
            public bool IsBankNrNull() 
			{
                return this.IsNull(this.tableop_debi.BankNrColumn);
            }
            
            public void SetBankNrNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BankNrColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragFakturaNull() 
			{
                return this.IsNull(this.tableop_debi.BetragFakturaColumn);
            }
            
            public void SetBetragFakturaNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragFakturaFWNull() 
			{
                return this.IsNull(this.tableop_debi.BetragFakturaFWColumn);
            }
            
            public void SetBetragFakturaFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragFakturaFWColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragHabenNull() 
			{
                return this.IsNull(this.tableop_debi.BetragHabenColumn);
            }
            
            public void SetBetragHabenNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragHabenFWNull() 
			{
                return this.IsNull(this.tableop_debi.BetragHabenFWColumn);
            }
            
            public void SetBetragHabenFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragHabenFWColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragSollNull() 
			{
                return this.IsNull(this.tableop_debi.BetragSollColumn);
            }
            
            public void SetBetragSollNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollColumn))] = Convert.DBNull;
            }
            
            public bool IsBetragSollFWNull() 
			{
                return this.IsNull(this.tableop_debi.BetragSollFWColumn);
            }
            
            public void SetBetragSollFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.BetragSollFWColumn))] = Convert.DBNull;
            }
            
            public bool IsCodeNull() 
			{
                return this.IsNull(this.tableop_debi.CodeColumn);
            }
            
            public void SetCodeNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.CodeColumn))] = Convert.DBNull;
            }
            
            public bool IsDatumNull() 
			{
                return this.IsNull(this.tableop_debi.DatumColumn);
            }
            
            public void SetDatumNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumColumn))] = Convert.DBNull;
            }
            
            public bool IsDatumCHNull() 
			{
                return this.IsNull(this.tableop_debi.DatumCHColumn);
            }
            
            public void SetDatumCHNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.DatumCHColumn))] = Convert.DBNull;
            }
            
            public bool IsFaelligNull() 
			{
                return this.IsNull(this.tableop_debi.FaelligColumn);
            }
            
            public void SetFaelligNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FaelligColumn))] = Convert.DBNull;
            }
            
            public bool IsFibuDatumNull() 
			{
                return this.IsNull(this.tableop_debi.FibuDatumColumn);
            }
            
            public void SetFibuDatumNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.FibuDatumColumn))] = Convert.DBNull;
            }
            
            public bool IsGFNrNull() 
			{
                return this.IsNull(this.tableop_debi.GFNrColumn);
            }
            
            public void SetGFNrNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.GFNrColumn))] = Convert.DBNull;
            }
            
            public bool IsIBANNull() 
			{
                return this.IsNull(this.tableop_debi.IBANColumn);
            }
            
            public void SetIBANNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IBANColumn))] = Convert.DBNull;
            }
            
            public bool IsIstFWNull() 
			{
                return this.IsNull(this.tableop_debi.IstFWColumn);
            }
            
            public void SetIstFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstFWColumn))] = Convert.DBNull;
            }
            
            public bool IsIstKrediNull() 
			{
                return this.IsNull(this.tableop_debi.IstKrediColumn);
            }
            
            public void SetIstKrediNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.IstKrediColumn))] = Convert.DBNull;
            }
            
            public bool IsMahnDatumNull() 
			{
                return this.IsNull(this.tableop_debi.MahnDatumColumn);
            }
            
            public void SetMahnDatumNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnDatumColumn))] = Convert.DBNull;
            }
            
            public bool IsMahnStufeNull() 
			{
                return this.IsNull(this.tableop_debi.MahnStufeColumn);
            }
            
            public void SetMahnStufeNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.MahnStufeColumn))] = Convert.DBNull;
            }
            
            public bool IsOPTypNull() 
			{
                return this.IsNull(this.tableop_debi.OPTypColumn);
            }
            
            public void SetOPTypNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.OPTypColumn))] = Convert.DBNull;
            }
            
            public bool IsRechnungsartNull() 
			{
                return this.IsNull(this.tableop_debi.RechnungsartColumn);
            }
            
            public void SetRechnungsartNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.RechnungsartColumn))] = Convert.DBNull;
            }
            
            public bool IsPkNrNull() 
			{
                return this.IsNull(this.tableop_debi.PkNrColumn);
            }
            
            public void SetPkNrNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.PkNrColumn))] = Convert.DBNull;
            }
            
            public bool IsReferenzNull() 
			{
                return this.IsNull(this.tableop_debi.ReferenzColumn);
            }
            
            public void SetReferenzNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ReferenzColumn))] = Convert.DBNull;
            }
            
            public bool IsSaldoNull() 
			{
                return this.IsNull(this.tableop_debi.SaldoColumn);
            }
            
            public void SetSaldoNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoColumn))] = Convert.DBNull;
            }
            
            public bool IsSaldoFWNull() 
			{
                return this.IsNull(this.tableop_debi.SaldoFWColumn);
            }
            
            public void SetSaldoFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SaldoFWColumn))] = Convert.DBNull;
            }
            
            public bool IsStatusNull() 
			{
                return this.IsNull(this.tableop_debi.StatusColumn);
            }
            
            public void SetStatusNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.StatusColumn))] = Convert.DBNull;
            }
            
            public bool IsSteuerIDNull() 
			{
                return this.IsNull(this.tableop_debi.SteuerIDColumn);
            }
            
            public void SetSteuerIDNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.SteuerIDColumn))] = Convert.DBNull;
            }
            
            public bool IsTextNull() 
			{
                return this.IsNull(this.tableop_debi.TextColumn);
            }
            
            public void SetTextNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.TextColumn))] = Convert.DBNull;
            }
            
            public bool IsVortragNull() 
			{
                return this.IsNull(this.tableop_debi.VortragColumn);
            }
            
            public void SetVortragNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragColumn))] = Convert.DBNull;
            }
            
            public bool IsVortragFWNull() 
			{
                return this.IsNull(this.tableop_debi.VortragFWColumn);
            }
            
            public void SetVortragFWNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VortragFWColumn))] = Convert.DBNull;
            }
            
            public bool IsVorerfassenNull() 
			{
                return this.IsNull(this.tableop_debi.VorerfassenColumn);
            }
            
            public void SetVorerfassenNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.VorerfassenColumn))] = Convert.DBNull;
            }
            
            public bool IsZahlDatumNull() 
			{
                return this.IsNull(this.tableop_debi.ZahlDatumColumn);
            }
            
            public void SetZahlDatumNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlDatumColumn))] = Convert.DBNull;
            }
            
            public bool IsZahlungsartNull() 
			{
                return this.IsNull(this.tableop_debi.ZahlungsartColumn);
            }
            
            public void SetZahlungsartNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungsartColumn))] = Convert.DBNull;
            }
            
            public bool IsZahlungslaufNrNull() 
			{
                return this.IsNull(this.tableop_debi.ZahlungslaufNrColumn);
            }
            
            public void SetZahlungslaufNrNull() 
			{
                this[((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.tableop_debi.ZahlungslaufNrColumn))] = Convert.DBNull;
            }
        }
    }
}
