namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds {
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using Sage = global::Sage;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///This is an entry for the Bank/Post Account feed.
    ///
    ///This entry refers to the PelbeNix model Bank Account.
    ///This entry allows bank account information to be queried or submitted.
    ///
    ///Note that nillable properties only hold a value when they were provided in the submission.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("BankPostAccount", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    [System.ComponentModel.BrowsableAttribute(false)]
    public class BankPostAccountFeedEntrySchema : Sage.Common.Syndication.FeedEntry {
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyCode = "Code";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyType = "Type";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyMode = "Mode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyDesc = "Desc";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyCurrency = "Currency";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyAccCode = "AccCode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyName = "Name";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyAddress1 = "Address1";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyAddress2 = "Address2";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyZipCode = "ZipCode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyTown = "Town";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyCtyCode = "CtyCode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyCtyName = "CtyName";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyPhone1 = "Phone1";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyPhone2 = "Phone2";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyMobile = "Mobile";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyFax = "Fax";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEMail = "EMail";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyInternet = "Internet";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyOwnerName = "OwnerName";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyOwnerAddress1 = "OwnerAddress1";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyOwnerAddress2 = "OwnerAddress2";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyOwnerZipCode = "OwnerZipCode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyOwnerTown = "OwnerTown";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyIBAN = "IBAN";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyPostCheckNbr = "PostCheckNbr";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyBIC = "BIC";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEsrIsPrintAmount = "EsrIsPrintAmount";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEsrRefMode = "EsrRefMode";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEsrRefDefinition = "EsrRefDefinition";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyFtxClearing = "FtxClearing";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyDtaId = "DtaId";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyLsvId = "LsvId";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEzagPcNbrFee = "EzagPcNbrFee";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyDdClientId = "DdClientId";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyFileOut = "FileOut";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyFileIn = "FileIn";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEsrCode1 = "EsrCode1";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyEsrCode2 = "EsrCode2";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyFeeRule = "FeeRule";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyIsDtaSalary = "IsDtaSalary";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertySType = "SType";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyPath = "Path";
        
        /// <summary>
        ///Property name constant.
        /// </summary>
        public const string PropertyAskPath = "AskPath";
        
        //Code: max length: 35, average length: 17, hard mandatory
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Code, DataType: string, Name: Code, Nillable: False, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Code;
        
        //Type: max length: 0, average length: 0, hard mandatory
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Bank/Post, DataType: long, Name: Type, Nillable: False, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private long _Type;
        
        //Mode: max length: 0, average length: 0, hard mandatory
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Zahlungsart, DataType: long, Name: Mode, Nillable: False, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private long _Mode;
        
        //Desc: max length: 100, average length: 50, hard mandatory
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Bezeichnung, DataType: string, Name: Desc, Nillable: False, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Desc;
        
        //Currency: max length: 3, average length: 1, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Währung, DataType: string, Name: Currency, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Currency;
        
        //AccCode: max length: 15, average length: 7, hard mandatory
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Konto, DataType: string, Name: AccCode, Nillable: False, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _AccCode;
        
        //Name: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Name, DataType: string, Name: Name, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Name;
        
        //Address1: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Adresse 1, DataType: string, Name: Address1, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Address1;
        
        //Address2: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Adresse 2, DataType: string, Name: Address2, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Address2;
        
        //ZipCode: max length: 10, average length: 5, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: PLZ, DataType: string, Name: ZipCode, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _ZipCode;
        
        //Town: max length: 25, average length: 12, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Ort, DataType: string, Name: Town, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Town;
        
        //CtyCode: max length: 3, average length: 1, optional
        //IsLocalized: True, IsReadOnly: True, HasFixedInitial: False
        //Symbols: [Label: Ländercode, DataType: string, Name: CtyCode, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: True, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _CtyCode;
        
        //CtyName: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: True, HasFixedInitial: False
        //Symbols: [Label: Land, DataType: string, Name: CtyName, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: True, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _CtyName;
        
        //Phone1: max length: 30, average length: 15, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Telefon 1, DataType: string, Name: Phone1, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Phone1;
        
        //Phone2: max length: 30, average length: 15, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Telefon 2, DataType: string, Name: Phone2, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Phone2;
        
        //Mobile: max length: 30, average length: 15, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Mobiltelefon, DataType: string, Name: Mobile, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Mobile;
        
        //Fax: max length: 80, average length: 40, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Fax, DataType: string, Name: Fax, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Fax;
        
        //EMail: max length: 127, average length: 63, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: E-Mail, DataType: string, Name: EMail, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _EMail;
        
        //Internet: max length: 127, average length: 63, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Internet, DataType: string, Name: Internet, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Internet;
        
        //OwnerName: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kontoinhaber Name, DataType: string, Name: OwnerName, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _OwnerName;
        
        //OwnerAddress1: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kontoinhaber Adresse 1, DataType: string, Name: OwnerAddress1, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _OwnerAddress1;
        
        //OwnerAddress2: max length: 35, average length: 17, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kontoinhaber Adresse 2, DataType: string, Name: OwnerAddress2, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _OwnerAddress2;
        
        //OwnerZipCode: max length: 10, average length: 5, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kontoinhaber PLZ, DataType: string, Name: OwnerZipCode, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _OwnerZipCode;
        
        //OwnerTown: max length: 25, average length: 12, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kontoinhaber Ort, DataType: string, Name: OwnerTown, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _OwnerTown;
        
        //IBAN: max length: 42, average length: 21, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: IBAN, DataType: string, Name: IBAN, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _IBAN;
        
        //PostCheckNbr: max length: 11, average length: 5, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Postkonto, DataType: string, Name: PostCheckNbr, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _PostCheckNbr;
        
        //BIC: max length: 11, average length: 5, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: BIC/SWIFT, DataType: string, Name: BIC, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _BIC;
        
        //EsrIsPrintAmount: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: ESR-Betrag drucken, DataType: boolean, Name: EsrIsPrintAmount, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<bool> _EsrIsPrintAmount;
        
        //EsrRefMode: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: ESR-Referenzmodus, DataType: long, Name: EsrRefMode, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<long> _EsrRefMode;
        
        //EsrRefDefinition: max length: 32, average length: 16, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: ESR-Referenznummer, DataType: string, Name: EsrRefDefinition, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _EsrRefDefinition;
        
        //FtxClearing: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: True, HasFixedInitial: False
        //Symbols: [Label: BC-Nummer, DataType: long, Name: FtxClearing, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: True, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<long> _FtxClearing;
        
        //DtaId: max length: 5, average length: 2, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: DTA-ID, DataType: string, Name: DtaId, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _DtaId;
        
        //LsvId: max length: 5, average length: 2, optional
        //IsLocalized: True, IsReadOnly: True, HasFixedInitial: False
        //Symbols: [Label: Code LSV+, DataType: string, Name: LsvId, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: True, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _LsvId;
        
        //EzagPcNbrFee: max length: 11, average length: 5, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Gebühren-Postkonto, DataType: string, Name: EzagPcNbrFee, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _EzagPcNbrFee;
        
        //DdClientId: max length: 6, average length: 3, optional
        //IsLocalized: True, IsReadOnly: True, HasFixedInitial: False
        //Symbols: [Label: Code Debit Direct, DataType: string, Name: DdClientId, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: True, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _DdClientId;
        
        //FileOut: max length: 255, average length: 127, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Datei speichern, DataType: string, Name: FileOut, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _FileOut;
        
        //FileIn: max length: 255, average length: 127, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Datei öffnen, DataType: string, Name: FileIn, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _FileIn;
        
        //EsrCode1: max length: 9, average length: 4, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kodierzeile 1, DataType: string, Name: EsrCode1, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _EsrCode1;
        
        //EsrCode2: max length: 9, average length: 4, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Kodierzeile 2, DataType: string, Name: EsrCode2, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _EsrCode2;
        
        //FeeRule: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Spesenregelung, DataType: long, Name: FeeRule, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<long> _FeeRule;
        
        //IsDtaSalary: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: DTA E-Banking Lohn, DataType: boolean, Name: IsDtaSalary, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<bool> _IsDtaSalary;
        
        //SType: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: EZAG E-Banking Typ, DataType: long, Name: SType, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<long> _SType;
        
        //Path: max length: 255, average length: 127, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Ziel, DataType: string, Name: Path, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private string _Path;
        
        //AskPath: max length: 0, average length: 0, optional
        //IsLocalized: True, IsReadOnly: False, HasFixedInitial: False
        //Symbols: [Label: Nach Ziel fragen, DataType: boolean, Name: AskPath, Nillable: True, Ns: http://schemas.sage.com/ch/PelbeNix, CanFilter: True, CanSort: True, IsHidden: False, IsLocalized: True, IsReadOnly: False, ReferenceEntity: None, FieldAppearance: None, EntryParameters: None, RelationshipDefinition: None]
        private System.Nullable<bool> _AskPath;
        
        /// <summary>
        /// The constructor is parameterless and empty. A new entry therefore starts with every
        /// string and every nullable field at null, and with Type and Mode at 0. XmlSerializer
        /// needs a public parameterless constructor to create the entry when it reads a feed, so
        /// this one must stay public and take no arguments.
        /// </summary>
        public BankPostAccountFeedEntrySchema() {
        }
        
        /// <summary>
        ///Code.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Code", AverageLength=17, Name="Code", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true)]
        public virtual string Code {
            // Every property here is virtual. An override whose setter writes the field directly
            // skips the SetProperty call and whatever the base class does there. Overrides should
            // keep routing writes through SetProperty with the matching name constant.
            get {
                // The getter returns the backing field directly, so it shows whatever the last
                // SetProperty call left in _Code. Before any assignment it returns null, even
                // though the attribute marks Code as mandatory.
                return this._Code;
            }
            set {
                // Code is the only property marked IsUniqueKey, and it is mandatory, so it is the
                // value that identifies the record. The setter hands the value to SetProperty
                // unchanged. This class performs no null check and no check against
                // MaximumLength=35, so a 40-character code reaches SetProperty with all 40
                // characters. The first argument must stay PropertyCode, whose text "Code" matches
                // Name in the attribute.
                this.SetProperty<string>(PropertyCode, ref this._Code, value);
            }
        }
        
        /// <summary>
        ///Bank/Post.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="Bank/Post", Name="Type", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual long Type {
            get {
                return this._Type;
            }
            set {
                // Type is a plain long, not a nullable one, even though it is mandatory. An entry
                // that never had Type assigned therefore reads 0, and a reader cannot tell that
                // apart from an explicit 0. Making it Nullable<long> would also change the type
                // argument passed to SetProperty and the type every caller receives.
                this.SetProperty<long>(PropertyType, ref this._Type, value);
            }
        }
        
        /// <summary>
        ///Zahlungsart.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="Zahlungsart", Name="Mode", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual long Mode {
            get {
                return this._Mode;
            }
            set {
                // Mode is a non-nullable long, like Type. If it was never set it reads 0, so 0
                // cannot serve as a "not provided" marker.
                this.SetProperty<long>(PropertyMode, ref this._Mode, value);
            }
        }
        
        /// <summary>
        ///Bezeichnung.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=100, Label="Bezeichnung", AverageLength=50, Name="Desc", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string Desc {
            get {
                return this._Desc;
            }
            set {
                // Desc is mandatory with a 100-character limit, but the setter neither rejects
                // null nor truncates. A null or an over-long description is stored as given.
                this.SetProperty<string>(PropertyDesc, ref this._Desc, value);
            }
        }
        
        /// <summary>
        ///Währung.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=3, Label="Währung", Nillable=true, AverageLength=1, Name="Currency", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Currency {
            get {
                return this._Currency;
            }
            set {
                // Currency is nillable, so null is an accepted value here, unlike the mandatory
                // Desc and AccCode. The 3-character limit exists only in the attribute; a longer
                // string is stored unchanged.
                this.SetProperty<string>(PropertyCurrency, ref this._Currency, value);
            }
        }
        
        /// <summary>
        ///Konto.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=15, Label="Konto", AverageLength=7, Name="AccCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsLocalized=true)]
        public virtual string AccCode {
            get {
                return this._AccCode;
            }
            set {
                // AccCode is mandatory with a 15-character limit, and neither rule is enforced
                // here. The value goes to SetProperty exactly as passed.
                this.SetProperty<string>(PropertyAccCode, ref this._AccCode, value);
            }
        }
        
        /// <summary>
        ///Name.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Name", Nillable=true, AverageLength=17, Name="Name", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Name {
            get {
                return this._Name;
            }
            set {
                // Name is nillable. Assigning null stores null rather than clearing it to an empty
                // string.
                this.SetProperty<string>(PropertyName, ref this._Name, value);
            }
        }
        
        /// <summary>
        ///Adresse 1.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Adresse 1", Nillable=true, AverageLength=17, Name="Address1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address1 {
            get {
                return this._Address1;
            }
            set {
                this.SetProperty<string>(PropertyAddress1, ref this._Address1, value);
            }
        }
        
        /// <summary>
        ///Adresse 2.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Adresse 2", Nillable=true, AverageLength=17, Name="Address2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Address2 {
            get {
                return this._Address2;
            }
            set {
                this.SetProperty<string>(PropertyAddress2, ref this._Address2, value);
            }
        }
        
        /// <summary>
        ///PLZ.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=10, Label="PLZ", Nillable=true, AverageLength=5, Name="ZipCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string ZipCode {
            get {
                return this._ZipCode;
            }
            set {
                // ZipCode is a string, so leading zeros and letters are kept. The declared limit
                // is 10 characters.
                this.SetProperty<string>(PropertyZipCode, ref this._ZipCode, value);
            }
        }
        
        /// <summary>
        ///Ort.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=25, Label="Ort", Nillable=true, AverageLength=12, Name="Town", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Town {
            get {
                return this._Town;
            }
            set {
                // Town has a 25-character limit in its attribute. A longer name is passed on
                // unchanged.
                this.SetProperty<string>(PropertyTown, ref this._Town, value);
            }
        }
        
        /// <summary>
        ///Ländercode.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=3, Label="Ländercode", Nillable=true, AverageLength=1, Name="CtyCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string CtyCode {
            get {
                return this._CtyCode;
            }
            set {
                // The attribute marks CtyCode IsReadOnly, but this setter is public and calls
                // SetProperty exactly like the writable properties. Nothing in this class refuses
                // an assignment, so the read-only flag exists only as metadata for whoever reads
                // the schema. Code that assigns CtyCode still changes the stored value.
                this.SetProperty<string>(PropertyCtyCode, ref this._CtyCode, value);
            }
        }
        
        /// <summary>
        ///Land.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Land", Nillable=true, AverageLength=17, Name="CtyName", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string CtyName {
            get {
                return this._CtyName;
            }
            set {
                // CtyName is flagged IsReadOnly in its attribute, yet the setter is public and
                // goes through SetProperty like the others. Any write-blocking has to come from
                // whoever honours the metadata, not from this property.
                this.SetProperty<string>(PropertyCtyName, ref this._CtyName, value);
            }
        }
        
        /// <summary>
        ///Telefon 1.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 1", Nillable=true, AverageLength=15, Name="Phone1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone1 {
            get {
                return this._Phone1;
            }
            set {
                this.SetProperty<string>(PropertyPhone1, ref this._Phone1, value);
            }
        }
        
        /// <summary>
        ///Telefon 2.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Telefon 2", Nillable=true, AverageLength=15, Name="Phone2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Phone2 {
            get {
                return this._Phone2;
            }
            set {
                this.SetProperty<string>(PropertyPhone2, ref this._Phone2, value);
            }
        }
        
        /// <summary>
        ///Mobiltelefon.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mobiltelefon", Nillable=true, AverageLength=15, Name="Mobile", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Mobile {
            get {
                return this._Mobile;
            }
            set {
                this.SetProperty<string>(PropertyMobile, ref this._Mobile, value);
            }
        }
        
        /// <summary>
        ///Fax.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=80, Label="Fax", Nillable=true, AverageLength=40, Name="Fax", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Fax {
            get {
                return this._Fax;
            }
            set {
                // Fax allows 80 characters, more than the 30 declared for the phone fields.
                // Neither limit is enforced in this class.
                this.SetProperty<string>(PropertyFax, ref this._Fax, value);
            }
        }
        
        /// <summary>
        ///E-Mail.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="E-Mail", Nillable=true, AverageLength=63, Name="EMail", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EMail {
            get {
                return this._EMail;
            }
            set {
                // EMail is a plain string with a 127-character limit. No address format is checked
                // in the setter.
                this.SetProperty<string>(PropertyEMail, ref this._EMail, value);
            }
        }
        
        /// <summary>
        ///Internet.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=127, Label="Internet", Nillable=true, AverageLength=63, Name="Internet", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Internet {
            get {
                return this._Internet;
            }
            set {
                // Internet is stored as given, up to the declared 127 characters, with no format
                // check here.
                this.SetProperty<string>(PropertyInternet, ref this._Internet, value);
            }
        }
        
        /// <summary>
        ///Kontoinhaber Name.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Kontoinhaber Name", Nillable=true, AverageLength=17, Name="OwnerName", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string OwnerName {
            get {
                return this._OwnerName;
            }
            set {
                // OwnerName is separate from Name and has the same 35-character limit in its
                // attribute. Neither setter enforces that limit.
                this.SetProperty<string>(PropertyOwnerName, ref this._OwnerName, value);
            }
        }
        
        /// <summary>
        ///Kontoinhaber Adresse 1.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Kontoinhaber Adresse 1", Nillable=true, AverageLength=17, Name="OwnerAddress1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string OwnerAddress1 {
            get {
                return this._OwnerAddress1;
            }
            set {
                // OwnerAddress1 is independent of Address1. Copying the account address into the
                // owner address has to be done explicitly by the caller.
                this.SetProperty<string>(PropertyOwnerAddress1, ref this._OwnerAddress1, value);
            }
        }
        
        /// <summary>
        ///Kontoinhaber Adresse 2.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=35, Label="Kontoinhaber Adresse 2", Nillable=true, AverageLength=17, Name="OwnerAddress2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string OwnerAddress2 {
            get {
                return this._OwnerAddress2;
            }
            set {
                // OwnerAddress2 is nillable. null is stored as null, and an empty string stays an
                // empty string; the setter does not convert one into the other.
                this.SetProperty<string>(PropertyOwnerAddress2, ref this._OwnerAddress2, value);
            }
        }
        
        /// <summary>
        ///Kontoinhaber PLZ.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=10, Label="Kontoinhaber PLZ", Nillable=true, AverageLength=5, Name="OwnerZipCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string OwnerZipCode {
            get {
                return this._OwnerZipCode;
            }
            set {
                // OwnerZipCode is a string with a 10-character limit, so leading zeros and letters
                // survive. No check is made here.
                this.SetProperty<string>(PropertyOwnerZipCode, ref this._OwnerZipCode, value);
            }
        }
        
        /// <summary>
        ///Kontoinhaber Ort.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=25, Label="Kontoinhaber Ort", Nillable=true, AverageLength=12, Name="OwnerTown", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string OwnerTown {
            get {
                return this._OwnerTown;
            }
            set {
                // Each setter pairs one name constant with its own backing field. The owner fields
                // are separate from Address1, Address2, ZipCode and Town, so setting Town never
                // touches OwnerTown. A copied setter that passed PropertyOwnerTown with _Town
                // would store the value in the wrong field under the right name.
                this.SetProperty<string>(PropertyOwnerTown, ref this._OwnerTown, value);
            }
        }
        
        /// <summary>
        ///IBAN.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=42, Label="IBAN", Nillable=true, AverageLength=21, Name="IBAN", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string IBAN {
            get {
                return this._IBAN;
            }
            set {
                // IBAN is stored as given, with no format, length or checksum check in this class.
                // Spaces, lowercase letters or a value over the 42-character limit all reach
                // SetProperty unchanged.
                this.SetProperty<string>(PropertyIBAN, ref this._IBAN, value);
            }
        }
        
        /// <summary>
        ///Postkonto.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=11, Label="Postkonto", Nillable=true, AverageLength=5, Name="PostCheckNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string PostCheckNbr {
            get {
                return this._PostCheckNbr;
            }
            set {
                // PostCheckNbr is kept as a string with an 11-character limit, so characters other
                // than digits are not stripped here. Whatever text is assigned is what gets
                // stored.
                this.SetProperty<string>(PropertyPostCheckNbr, ref this._PostCheckNbr, value);
            }
        }
        
        /// <summary>
        ///BIC/SWIFT.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=11, Label="BIC/SWIFT", Nillable=true, AverageLength=5, Name="BIC", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string BIC {
            get {
                return this._BIC;
            }
            set {
                // BIC is declared with an 11-character limit, and no length or format check
                // happens in this setter.
                this.SetProperty<string>(PropertyBIC, ref this._BIC, value);
            }
        }
        
        /// <summary>
        ///ESR-Betrag drucken.
        /// </summary>
        [Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="ESR-Betrag drucken", Nillable=true, Name="EsrIsPrintAmount", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<bool> EsrIsPrintAmount {
            get {
                return this._EsrIsPrintAmount;
            }
            set {
                // EsrIsPrintAmount has three states: null (not provided), true and false. Callers
                // must handle null. Reading .Value on a null Nullable<bool> throws
                // InvalidOperationException, while GetValueOrDefault() turns null into false and
                // loses the difference.
                this.SetProperty<System.Nullable<bool>>(PropertyEsrIsPrintAmount, ref this._EsrIsPrintAmount, value);
            }
        }
        
        /// <summary>
        ///ESR-Referenzmodus.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="ESR-Referenzmodus", Nillable=true, Name="EsrRefMode", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<long> EsrRefMode {
            get {
                return this._EsrRefMode;
            }
            set {
                // EsrRefMode is Nullable<long>. null means the mode was not provided, which is
                // distinct from 0. Substituting 0 for null changes what is stored.
                this.SetProperty<System.Nullable<long>>(PropertyEsrRefMode, ref this._EsrRefMode, value);
            }
        }
        
        /// <summary>
        ///ESR-Referenznummer.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=32, Label="ESR-Referenznummer", Nillable=true, AverageLength=16, Name="EsrRefDefinition", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EsrRefDefinition {
            get {
                return this._EsrRefDefinition;
            }
            set {
                // EsrRefDefinition is a string with a 32-character limit and is passed through
                // unchanged. It is independent of EsrRefMode: setting one does not set, clear or
                // check the other.
                this.SetProperty<string>(PropertyEsrRefDefinition, ref this._EsrRefDefinition, value);
            }
        }
        
        /// <summary>
        ///BC-Nummer.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="BC-Nummer", Nillable=true, Name="FtxClearing", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual System.Nullable<long> FtxClearing {
            get {
                return this._FtxClearing;
            }
            set {
                // FtxClearing is marked IsReadOnly, but assignment still works through this public
                // setter. Because it is Nullable<long>, null means no clearing value was supplied,
                // which is a different state from 0.
                this.SetProperty<System.Nullable<long>>(PropertyFtxClearing, ref this._FtxClearing, value);
            }
        }
        
        /// <summary>
        ///DTA-ID.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="DTA-ID", Nillable=true, AverageLength=2, Name="DtaId", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string DtaId {
            get {
                return this._DtaId;
            }
            set {
                // DtaId, unlike LsvId and DdClientId, is not marked read-only. Its 5-character
                // limit is declared but not checked here.
                this.SetProperty<string>(PropertyDtaId, ref this._DtaId, value);
            }
        }
        
        /// <summary>
        ///Code LSV+.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="Code LSV+", Nillable=true, AverageLength=2, Name="LsvId", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string LsvId {
            get {
                return this._LsvId;
            }
            set {
                // LsvId carries IsReadOnly in its attribute, but the setter stays public and
                // stores through SetProperty. The flag describes the field to schema consumers and
                // does not stop a write here.
                this.SetProperty<string>(PropertyLsvId, ref this._LsvId, value);
            }
        }
        
        /// <summary>
        ///Gebühren-Postkonto.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=11, Label="Gebühren-Postkonto", Nillable=true, AverageLength=5, Name="EzagPcNbrFee", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EzagPcNbrFee {
            get {
                return this._EzagPcNbrFee;
            }
            set {
                // EzagPcNbrFee is a separate string from PostCheckNbr. Setting one leaves the
                // other untouched.
                this.SetProperty<string>(PropertyEzagPcNbrFee, ref this._EzagPcNbrFee, value);
            }
        }
        
        /// <summary>
        ///Code Debit Direct.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=6, Label="Code Debit Direct", Nillable=true, AverageLength=3, Name="DdClientId", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DdClientId {
            get {
                return this._DdClientId;
            }
            set {
                // DdClientId is another IsReadOnly field with a working public setter. The
                // declared limit is 6 characters, yet a longer string is passed on unchanged,
                // because this class performs no length check.
                this.SetProperty<string>(PropertyDdClientId, ref this._DdClientId, value);
            }
        }
        
        /// <summary>
        ///Datei speichern.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=255, Label="Datei speichern", Nillable=true, AverageLength=127, Name="FileOut", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string FileOut {
            get {
                return this._FileOut;
            }
            set {
                // FileOut is stored as plain text up to the declared 255 characters. This class
                // does not check whether the path exists or is well formed.
                this.SetProperty<string>(PropertyFileOut, ref this._FileOut, value);
            }
        }
        
        /// <summary>
        ///Datei öffnen.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=255, Label="Datei öffnen", Nillable=true, AverageLength=127, Name="FileIn", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string FileIn {
            get {
                return this._FileIn;
            }
            set {
                // FileIn, like FileOut, is only a string. The class does not touch the file system
                // when the value is set.
                this.SetProperty<string>(PropertyFileIn, ref this._FileIn, value);
            }
        }
        
        /// <summary>
        ///Kodierzeile 1.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=9, Label="Kodierzeile 1", Nillable=true, AverageLength=4, Name="EsrCode1", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EsrCode1 {
            get {
                return this._EsrCode1;
            }
            set {
                // EsrCode1 has a 9-character limit in its attribute, and nothing in this setter
                // checks it.
                this.SetProperty<string>(PropertyEsrCode1, ref this._EsrCode1, value);
            }
        }
        
        /// <summary>
        ///Kodierzeile 2.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=9, Label="Kodierzeile 2", Nillable=true, AverageLength=4, Name="EsrCode2", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string EsrCode2 {
            get {
                return this._EsrCode2;
            }
            set {
                // EsrCode2 is stored independently of EsrCode1. The two setters do not check each
                // other.
                this.SetProperty<string>(PropertyEsrCode2, ref this._EsrCode2, value);
            }
        }
        
        /// <summary>
        ///Spesenregelung.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="Spesenregelung", Nillable=true, Name="FeeRule", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<long> FeeRule {
            get {
                return this._FeeRule;
            }
            set {
                // FeeRule is Nullable<long>, so null and 0 are separate values. Code that copies
                // it into a plain long has to decide what null becomes.
                this.SetProperty<System.Nullable<long>>(PropertyFeeRule, ref this._FeeRule, value);
            }
        }
        
        /// <summary>
        ///DTA E-Banking Lohn.
        /// </summary>
        [Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="DTA E-Banking Lohn", Nillable=true, Name="IsDtaSalary", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<bool> IsDtaSalary {
            get {
                return this._IsDtaSalary;
            }
            set {
                // IsDtaSalary is tri-state, like the other Nullable<bool> fields. null means the
                // value was not supplied, and it must not be treated as false without a deliberate
                // choice.
                this.SetProperty<System.Nullable<bool>>(PropertyIsDtaSalary, ref this._IsDtaSalary, value);
            }
        }
        
        /// <summary>
        ///EZAG E-Banking Typ.
        /// </summary>
        [Sage.Common.Metadata.SMELongPropertyAttribute(Label="EZAG E-Banking Typ", Nillable=true, Name="SType", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<long> SType {
            get {
                return this._SType;
            }
            set {
                // SType is Nullable<long>. Leaving it null keeps "not supplied" distinct from any
                // numeric type value, including 0.
                this.SetProperty<System.Nullable<long>>(PropertySType, ref this._SType, value);
            }
        }
        
        /// <summary>
        ///Ziel.
        /// </summary>
        [Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=255, Label="Ziel", Nillable=true, AverageLength=127, Name="Path", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual string Path {
            get {
                return this._Path;
            }
            set {
                // Path is a 255-character string taken as given. Its relation to AskPath is not
                // enforced here: either can be set without the other.
                this.SetProperty<string>(PropertyPath, ref this._Path, value);
            }
        }
        
        /// <summary>
        ///Nach Ziel fragen.
        /// </summary>
        [Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="Nach Ziel fragen", Nillable=true, Name="AskPath", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true)]
        public virtual System.Nullable<bool> AskPath {
            get {
                return this._AskPath;
            }
            set {
                // AskPath is a Nullable<bool>, so reading it needs a null-aware test. For example,
                // entry.AskPath == true is false both for false and for null.
                this.SetProperty<System.Nullable<bool>>(PropertyAskPath, ref this._AskPath, value);
            }
        }
    }
}
