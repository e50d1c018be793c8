/*
 * Builds the schema of the client table inside the PelbeNix data set. One private routine creates
 * every client column with its type, length limit, language captions and a documentation text, and
 * adds them to the table in a fixed order. After all columns exist, it makes Code the primary key
 * and sets each column's nullability and read-only flags. Code numbers new rows itself with
 * negative values counting down from -1, and only Code, Name and Town refuse nulls. The
 * primary-key constraint and the per-column flags come last because they refer to columns that
 * must already belong to the table.
 */
using System.Data;

namespace zenlaVio.SDK.RD.Data {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class PelbeNix : DataSet {
        public partial class ClientDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Creates every column object, stores each one in its matching column field of the
            /// class and adds it to Columns, then applies the key, numbering, nullability,
            /// read-only and default settings. Later code that reads a column field such as
            /// columnCode, or adds a row, depends on this method having run first, because the
            /// fields are only assigned here. The method runs top to bottom with no branches, so
            /// the resulting schema is the same every time.
            /// </summary>
            private void InitClass() {
            // Table Level
            this.CaptionFR = "Clients";
            this.CaptionEN = "";
            this.CaptionIT = "";
            this.CaptionDE = "Kunden";
            this.PluralName = "Clients";
            // The table's documentation says it is used to read and edit clients. The read-only
            // flags set near the end of this method mark which columns that editing may not
            // change.
            this.Documentation = "Read and edit Clients";
            // Column Level
            this.columnCode = new DataColumn("Code", typeof(global::System.Int64), null, System.Data.MappingType.Element);
            this.columnCode.CaptionFR = "Numéro de client";
            this.columnCode.CaptionEN = "";
            this.columnCode.CaptionIT = "";
            this.columnCode.CaptionDE = "Kundennr.";
            // The negative-number rule described in this text matches the AutoIncrement settings
            // further down, which hand new rows the values -1, -2, -3 and so on. The text also
            // states that the number cannot be changed after creation, but the ReadOnly flag for
            // Code is explicitly set to false below.
            this.columnCode.Documentation = "Client number. Set a negative number in order assign the client number automatic" +
                "ally when inserting it to the database. Cannot be changed after creation.";
            // Each column is handed to Columns.Add through the IDataColumn interface, and every
            // column below is added the same way. The order of these Add calls fixes each column's
            // position in the collection: Code comes first, Title second, and so on down to
            // BankPostAccountCode. Reordering the calls shifts the position of every column after
            // the moved one.
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCode));
            this.columnTitle = new DataColumn("Title", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnTitle.CaptionFR = "Titre";
            this.columnTitle.CaptionEN = "";
            this.columnTitle.CaptionIT = "";
            this.columnTitle.CaptionDE = "Anrede";
            this.columnTitle.Documentation = "Title";
            // MaxLength caps Title at 30 characters. Like every length set in this method, it
            // applies only to text columns; the numeric and boolean columns below get no
            // MaxLength.
            this.columnTitle.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTitle));
            // Name is one of only two text columns that refuse nulls, the other being Town. A
            // client row therefore needs a name before it is complete, and the name may be at most
            // 50 characters long.
            this.columnName = new DataColumn("Name", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnName.CaptionFR = "Nom/société";
            this.columnName.CaptionEN = "";
            this.columnName.CaptionIT = "";
            this.columnName.CaptionDE = "Name/Firmenname";
            this.columnName.Documentation = "Name";
            this.columnName.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnName));
            this.columnFirstName = new DataColumn("FirstName", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnFirstName.CaptionFR = "Prénom";
            this.columnFirstName.CaptionEN = "";
            this.columnFirstName.CaptionIT = "";
            this.columnFirstName.CaptionDE = "Vorname";
            this.columnFirstName.Documentation = "First Name";
            this.columnFirstName.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFirstName));
            // Address1 to Address3 hold up to three address lines of 50 characters each. All three
            // accept null, so a client may have no address lines at all.
            this.columnAddress1 = new DataColumn("Address1", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress1.CaptionFR = "Adresse 1";
            this.columnAddress1.CaptionEN = "";
            this.columnAddress1.CaptionIT = "";
            this.columnAddress1.CaptionDE = "Adresse 1";
            this.columnAddress1.Documentation = "Address line 1";
            this.columnAddress1.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress1));
            this.columnAddress2 = new DataColumn("Address2", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress2.CaptionFR = "Adresse 2";
            this.columnAddress2.CaptionEN = "";
            this.columnAddress2.CaptionIT = "";
            this.columnAddress2.CaptionDE = "Adresse 2";
            this.columnAddress2.Documentation = "Address line 2";
            this.columnAddress2.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress2));
            this.columnAddress3 = new DataColumn("Address3", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress3.CaptionFR = "Adresse 3";
            this.columnAddress3.CaptionEN = "";
            this.columnAddress3.CaptionIT = "";
            this.columnAddress3.CaptionDE = "Adresse 3";
            this.columnAddress3.Documentation = "Address line 3";
            this.columnAddress3.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress3));
            // The zip code is stored as a string rather than a number, so leading zeros and
            // letters are kept exactly as entered. Its limit is 10 characters.
            this.columnZipCode = new DataColumn("ZipCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnZipCode.CaptionFR = "Code postal";
            this.columnZipCode.CaptionEN = "";
            this.columnZipCode.CaptionIT = "";
            this.columnZipCode.CaptionDE = "Postleitzahl";
            this.columnZipCode.Documentation = "Zip code";
            this.columnZipCode.MaxLength = 10;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnZipCode));
            // Town is the second required text column and allows up to 50 characters. Its
            // counterpart for the second address, TownSec, does accept null.
            this.columnTown = new DataColumn("Town", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnTown.CaptionFR = "Ville";
            this.columnTown.CaptionEN = "";
            this.columnTown.CaptionIT = "";
            this.columnTown.CaptionDE = "Ort";
            this.columnTown.Documentation = "Town";
            this.columnTown.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTown));
            // The country code is limited to 3 characters, which matches the 3-character ISO code
            // named in its documentation. A 4-character value exceeds this limit.
            this.columnCtyCode = new DataColumn("CtyCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCtyCode.CaptionFR = "Code pays";
            this.columnCtyCode.CaptionEN = "";
            this.columnCtyCode.CaptionIT = "";
            this.columnCtyCode.CaptionDE = "Ländercode";
            this.columnCtyCode.Documentation = "Country code (3 character ISO code)";
            this.columnCtyCode.MaxLength = 3;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyCode));
            // The country name allows up to 35 characters. Unlike CtyCode beside it, this column
            // is flagged read-only further down.
            this.columnCtyName = new DataColumn("CtyName", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCtyName.CaptionFR = "Pays";
            this.columnCtyName.CaptionEN = "";
            this.columnCtyName.CaptionIT = "";
            this.columnCtyName.CaptionDE = "Land";
            this.columnCtyName.Documentation = "Country name";
            this.columnCtyName.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyName));
            // Phone1, Phone2 and Mobile each allow 30 characters. Fax, declared below, allows 80.
            this.columnPhone1 = new DataColumn("Phone1", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPhone1.CaptionFR = "Téléphone 1";
            this.columnPhone1.CaptionEN = "";
            this.columnPhone1.CaptionIT = "";
            this.columnPhone1.CaptionDE = "Telefon 1";
            this.columnPhone1.Documentation = "Phone number 1";
            this.columnPhone1.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone1));
            this.columnPhone2 = new DataColumn("Phone2", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPhone2.CaptionFR = "Téléphone 2";
            this.columnPhone2.CaptionEN = "";
            this.columnPhone2.CaptionIT = "";
            this.columnPhone2.CaptionDE = "Telefon 2";
            this.columnPhone2.Documentation = "Phone number 2";
            this.columnPhone2.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone2));
            this.columnMobile = new DataColumn("Mobile", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnMobile.CaptionFR = "Portable";
            this.columnMobile.CaptionEN = "";
            this.columnMobile.CaptionIT = "";
            this.columnMobile.CaptionDE = "Mobiltelefon";
            this.columnMobile.Documentation = "Mobile phone number";
            this.columnMobile.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnMobile));
            this.columnFax = new DataColumn("Fax", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnFax.CaptionFR = "Fax";
            this.columnFax.CaptionEN = "";
            this.columnFax.CaptionIT = "";
            this.columnFax.CaptionDE = "Fax";
            this.columnFax.Documentation = "Fax number";
            this.columnFax.MaxLength = 80;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFax));
            // Internet and EMail both allow up to 127 characters, the longest fixed limits in the
            // table.
            this.columnInternet = new DataColumn("Internet", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnInternet.CaptionFR = "Internet";
            this.columnInternet.CaptionEN = "";
            this.columnInternet.CaptionIT = "";
            this.columnInternet.CaptionDE = "Internet";
            this.columnInternet.Documentation = "Internet Homepage (URL)";
            this.columnInternet.MaxLength = 127;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnInternet));
            this.columnEMail = new DataColumn("EMail", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnEMail.CaptionFR = "E-mail";
            this.columnEMail.CaptionEN = "";
            this.columnEMail.CaptionIT = "";
            this.columnEMail.CaptionDE = "E-Mail";
            this.columnEMail.Documentation = "E-Mail address";
            this.columnEMail.MaxLength = 127;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEMail));
            // The language ID is free text of up to 35 characters. Nothing in this table ties it
            // to a list of allowed values.
            this.columnLangId = new DataColumn("LangId", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnLangId.CaptionFR = "Langue";
            this.columnLangId.CaptionEN = "";
            this.columnLangId.CaptionIT = "";
            this.columnLangId.CaptionDE = "Sprache";
            this.columnLangId.Documentation = "Language ID";
            this.columnLangId.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnLangId));
            // From TitleSec through LangIdSec, each first-address column is repeated with a Sec
            // suffix for a second address. The French and German captions call this second address
            // the delivery address. Each Sec column has the same type and the same length limit as
            // its first-address counterpart; for example ZipCodeSec allows 10 characters and
            // CtyCodeSec allows 3. A change to a limit on one side is therefore normally mirrored
            // on the other.
            this.columnTitleSec = new DataColumn("TitleSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnTitleSec.CaptionFR = "Titre adr. de livraison";
            this.columnTitleSec.CaptionEN = "";
            this.columnTitleSec.CaptionIT = "";
            this.columnTitleSec.CaptionDE = "Anrede Lieferadr.";
            this.columnTitleSec.Documentation = "Title (second address)";
            this.columnTitleSec.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTitleSec));
            this.columnNameSec = new DataColumn("NameSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnNameSec.CaptionFR = "Nom/société adr. d";
            this.columnNameSec.CaptionEN = "";
            this.columnNameSec.CaptionIT = "";
            this.columnNameSec.CaptionDE = "Name/Firmenname Lieferad.";
            this.columnNameSec.Documentation = "Name (second address)";
            this.columnNameSec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnNameSec));
            this.columnFirstNameSec = new DataColumn("FirstNameSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnFirstNameSec.CaptionFR = "Prénom adr de livraison";
            this.columnFirstNameSec.CaptionEN = "";
            this.columnFirstNameSec.CaptionIT = "";
            this.columnFirstNameSec.CaptionDE = "Vorname Lieferadr.";
            this.columnFirstNameSec.Documentation = "First name (second address)";
            this.columnFirstNameSec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFirstNameSec));
            this.columnAddress1Sec = new DataColumn("Address1Sec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress1Sec.CaptionFR = "Adresse 1 adr. de livrais";
            this.columnAddress1Sec.CaptionEN = "";
            this.columnAddress1Sec.CaptionIT = "";
            this.columnAddress1Sec.CaptionDE = "Adresse 1 Lieferadr.";
            this.columnAddress1Sec.Documentation = "Address line 1 (second address)";
            this.columnAddress1Sec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress1Sec));
            this.columnAddress2Sec = new DataColumn("Address2Sec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress2Sec.CaptionFR = "Adresse 2 adr. de livrais";
            this.columnAddress2Sec.CaptionEN = "";
            this.columnAddress2Sec.CaptionIT = "";
            this.columnAddress2Sec.CaptionDE = "Adresse 2 Lieferadr.";
            this.columnAddress2Sec.Documentation = "Address line 2 (second address)";
            this.columnAddress2Sec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress2Sec));
            this.columnAddress3Sec = new DataColumn("Address3Sec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnAddress3Sec.CaptionFR = "Adresse 3 adr. de livrais";
            this.columnAddress3Sec.CaptionEN = "";
            this.columnAddress3Sec.CaptionIT = "";
            this.columnAddress3Sec.CaptionDE = "Adresse 3 Lieferadr.";
            this.columnAddress3Sec.Documentation = "Address line 3 (second address)";
            this.columnAddress3Sec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAddress3Sec));
            this.columnZipCodeSec = new DataColumn("ZipCodeSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnZipCodeSec.CaptionFR = "NPA adr. de livraison";
            this.columnZipCodeSec.CaptionEN = "";
            this.columnZipCodeSec.CaptionIT = "";
            this.columnZipCodeSec.CaptionDE = "Postleitzahl Lieferadr.";
            this.columnZipCodeSec.Documentation = "Zip code (second address)";
            this.columnZipCodeSec.MaxLength = 10;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnZipCodeSec));
            // TownSec keeps the 50-character limit of Town, but it is made nullable further down.
            // As a result, a client may have no second address at all.
            this.columnTownSec = new DataColumn("TownSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnTownSec.CaptionFR = "Lieu adr. de livraison";
            this.columnTownSec.CaptionEN = "";
            this.columnTownSec.CaptionIT = "";
            this.columnTownSec.CaptionDE = "Ort Lieferadr.";
            this.columnTownSec.Documentation = "Town (second address)";
            this.columnTownSec.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTownSec));
            this.columnCtyCodeSec = new DataColumn("CtyCodeSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCtyCodeSec.CaptionFR = "Code pays adr. de livrais";
            this.columnCtyCodeSec.CaptionEN = "";
            this.columnCtyCodeSec.CaptionIT = "";
            this.columnCtyCodeSec.CaptionDE = "Ländercode Lieferadr.";
            this.columnCtyCodeSec.Documentation = "Country code (second address)";
            this.columnCtyCodeSec.MaxLength = 3;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyCodeSec));
            // CtyNameSec is flagged read-only further down, just like CtyName in the first-address
            // block.
            this.columnCtyNameSec = new DataColumn("CtyNameSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCtyNameSec.CaptionFR = "Pays adr. de livraison";
            this.columnCtyNameSec.CaptionEN = "";
            this.columnCtyNameSec.CaptionIT = "";
            this.columnCtyNameSec.CaptionDE = "Land Lieferadr.";
            this.columnCtyNameSec.Documentation = "Country name (second address)";
            this.columnCtyNameSec.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCtyNameSec));
            this.columnPhone1Sec = new DataColumn("Phone1Sec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPhone1Sec.CaptionFR = "Téléphone 1 adr de livrai";
            this.columnPhone1Sec.CaptionEN = "";
            this.columnPhone1Sec.CaptionIT = "";
            this.columnPhone1Sec.CaptionDE = "Telefon 1 Lieferadr.";
            this.columnPhone1Sec.Documentation = "Phone number 1 (second address)";
            this.columnPhone1Sec.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone1Sec));
            this.columnPhone2Sec = new DataColumn("Phone2Sec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPhone2Sec.CaptionFR = "Téléphone 2 adr de livrai";
            this.columnPhone2Sec.CaptionEN = "";
            this.columnPhone2Sec.CaptionIT = "";
            this.columnPhone2Sec.CaptionDE = "Telefon 2 Lieferadr.";
            this.columnPhone2Sec.Documentation = "Phone number 2 (second address)";
            this.columnPhone2Sec.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPhone2Sec));
            this.columnMobileSec = new DataColumn("MobileSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnMobileSec.CaptionFR = "Téléphone mobile adr. de";
            this.columnMobileSec.CaptionEN = "";
            this.columnMobileSec.CaptionIT = "";
            this.columnMobileSec.CaptionDE = "Mobiltelefon Lieferadr.";
            this.columnMobileSec.Documentation = "Mobile phone number (second address)";
            this.columnMobileSec.MaxLength = 30;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnMobileSec));
            this.columnFaxSec = new DataColumn("FaxSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnFaxSec.CaptionFR = "Fax adr. de livraison";
            this.columnFaxSec.CaptionEN = "";
            this.columnFaxSec.CaptionIT = "";
            this.columnFaxSec.CaptionDE = "Fax Lieferadr.";
            this.columnFaxSec.Documentation = "Fax number (second address)";
            this.columnFaxSec.MaxLength = 80;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnFaxSec));
            this.columnInternetSec = new DataColumn("InternetSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnInternetSec.CaptionFR = "Internet adr. de livraiso";
            this.columnInternetSec.CaptionEN = "";
            this.columnInternetSec.CaptionIT = "";
            this.columnInternetSec.CaptionDE = "Internet Lieferadr.";
            this.columnInternetSec.Documentation = "Internet Homepage (URL)";
            this.columnInternetSec.MaxLength = 127;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnInternetSec));
            this.columnEMailSec = new DataColumn("EMailSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnEMailSec.CaptionFR = "E-mail adr de livraison";
            this.columnEMailSec.CaptionEN = "";
            this.columnEMailSec.CaptionIT = "";
            this.columnEMailSec.CaptionDE = "E-Mail Lieferadr.";
            this.columnEMailSec.Documentation = "E-Mail address (second address)";
            this.columnEMailSec.MaxLength = 127;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnEMailSec));
            this.columnLangIdSec = new DataColumn("LangIdSec", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnLangIdSec.CaptionFR = "Langue adr. de livraison";
            this.columnLangIdSec.CaptionEN = "";
            this.columnLangIdSec.CaptionIT = "";
            this.columnLangIdSec.CaptionDE = "Sprache Lieferadr.";
            this.columnLangIdSec.Documentation = "Language ID (second address)";
            this.columnLangIdSec.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnLangIdSec));
            // Curr is a 3-character currency code that its documentation ties to the collective
            // account stored in CollAccCode just below.
            this.columnCurr = new DataColumn("Curr", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCurr.CaptionFR = "Devise";
            this.columnCurr.CaptionEN = "";
            this.columnCurr.CaptionIT = "";
            this.columnCurr.CaptionDE = "Währung";
            this.columnCurr.Documentation = "Currency of the collective account";
            this.columnCurr.MaxLength = 3;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCurr));
            // CollAccCode holds the collective account number as text of up to 15 characters.
            // CntAccCode further down uses the same type and limit.
            this.columnCollAccCode = new DataColumn("CollAccCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCollAccCode.CaptionFR = "Compte collectif";
            this.columnCollAccCode.CaptionEN = "";
            this.columnCollAccCode.CaptionIT = "";
            this.columnCollAccCode.CaptionDE = "Sammelkonto";
            this.columnCollAccCode.Documentation = "Collective account";
            this.columnCollAccCode.MaxLength = 15;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCollAccCode));
            // The payment delay code is limited to 7 characters; the documentation gives N30 as an
            // example. A read-only PayDelayText column further down holds the matching text.
            this.columnPayDelayCode = new DataColumn("PayDelayCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPayDelayCode.CaptionFR = "Code d\'échéance";
            this.columnPayDelayCode.CaptionEN = "";
            this.columnPayDelayCode.CaptionIT = "";
            this.columnPayDelayCode.CaptionDE = "Verfallcode";
            this.columnPayDelayCode.Documentation = "Payment delay code (ex. N30 = 30 days net)";
            this.columnPayDelayCode.MaxLength = 7;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPayDelayCode));
            // The credit line is a Decimal in main currency, so money amounts are kept exactly in
            // base ten. Like every numeric column in this table, it has no length limit.
            this.columnCreditLineMc = new DataColumn("CreditLineMc", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
            this.columnCreditLineMc.CaptionFR = "Limite de crédit";
            this.columnCreditLineMc.CaptionEN = "";
            this.columnCreditLineMc.CaptionIT = "";
            this.columnCreditLineMc.CaptionDE = "Kreditlimite";
            this.columnCreditLineMc.Documentation = "Credit line in main currency";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCreditLineMc));
            this.columnVatCode = new DataColumn("VatCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnVatCode.CaptionFR = "Code TVA";
            this.columnVatCode.CaptionEN = "";
            this.columnVatCode.CaptionIT = "";
            this.columnVatCode.CaptionDE = "MwSt-Code";
            this.columnVatCode.Documentation = "VAT code";
            this.columnVatCode.MaxLength = 5;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnVatCode));
            // The allowance percentage is stored as a single-precision float rather than a
            // Decimal. A value such as 2.5 is held exactly, but 0.1 is held only approximately,
            // which matters if it is compared for equality or used in amount calculations.
            this.columnAllowPerc = new DataColumn("AllowPerc", typeof(global::System.Single), null, System.Data.MappingType.Element);
            this.columnAllowPerc.CaptionFR = "Réduction/majoration %";
            this.columnAllowPerc.CaptionEN = "";
            this.columnAllowPerc.CaptionIT = "";
            this.columnAllowPerc.CaptionDE = "Ab-/Zuschlag %";
            this.columnAllowPerc.Documentation = "Allowance in percent";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnAllowPerc));
            // IsReminder is a nullable boolean, so it has three possible states: true, false, or
            // no value at all. Code reading this column has to handle the null case separately
            // from false.
            this.columnIsReminder = new DataColumn("IsReminder", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
            this.columnIsReminder.CaptionFR = "Envoyer rappel";
            this.columnIsReminder.CaptionEN = "";
            this.columnIsReminder.CaptionIT = "";
            this.columnIsReminder.CaptionDE = "Mahnung senden";
            this.columnIsReminder.Documentation = "Send reminder flag";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnIsReminder));
            // Comment is a text column with no MaxLength, so it is the one text column in the
            // table without a declared length limit.
            this.columnComment = new DataColumn("Comment", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnComment.CaptionFR = "Commentaire";
            this.columnComment.CaptionEN = "";
            this.columnComment.CaptionIT = "";
            this.columnComment.CaptionDE = "Kommentar";
            this.columnComment.Documentation = "Comment";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnComment));
            // TurnoverMc, PrevTurnoverMc, BalanceMc and NextTurnoverMc are all Decimal amounts in
            // main currency. Each of them is flagged read-only further down, so edits through this
            // table may not change them.
            this.columnTurnoverMc = new DataColumn("TurnoverMc", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
            this.columnTurnoverMc.CaptionFR = "Chiffre d\'affaires MP";
            this.columnTurnoverMc.CaptionEN = "";
            this.columnTurnoverMc.CaptionIT = "";
            this.columnTurnoverMc.CaptionDE = "Umsatz HW";
            this.columnTurnoverMc.Documentation = "Turnover in main currency";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnTurnoverMc));
            this.columnPrevTurnoverMc = new DataColumn("PrevTurnoverMc", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
            this.columnPrevTurnoverMc.CaptionFR = "Ch. d\'aff. année préc MP";
            this.columnPrevTurnoverMc.CaptionEN = "";
            this.columnPrevTurnoverMc.CaptionIT = "";
            this.columnPrevTurnoverMc.CaptionDE = "Vorjahresumsatz HW";
            this.columnPrevTurnoverMc.Documentation = "Turnover of previous year in main currency";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPrevTurnoverMc));
            this.columnBalanceMc = new DataColumn("BalanceMc", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
            this.columnBalanceMc.CaptionFR = "Solde MP";
            this.columnBalanceMc.CaptionEN = "";
            this.columnBalanceMc.CaptionIT = "";
            this.columnBalanceMc.CaptionDE = "Saldo HW";
            this.columnBalanceMc.Documentation = "Balance in main currency";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnBalanceMc));
            // CntAccCode holds the counter account with the same 15-character limit as
            // CollAccCode. Unlike the turnover and balance figures around it, this column stays
            // editable.
            this.columnCntAccCode = new DataColumn("CntAccCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnCntAccCode.CaptionFR = "Compte de résultats";
            this.columnCntAccCode.CaptionEN = "";
            this.columnCntAccCode.CaptionIT = "";
            this.columnCntAccCode.CaptionDE = "Ertragskonto";
            this.columnCntAccCode.Documentation = "Counter account number";
            this.columnCntAccCode.MaxLength = 15;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnCntAccCode));
            // PayDelayText, up to 35 characters, is read-only. The related PayDelayCode column
            // above stays editable.
            this.columnPayDelayText = new DataColumn("PayDelayText", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPayDelayText.CaptionFR = "Échéance";
            this.columnPayDelayText.CaptionEN = "";
            this.columnPayDelayText.CaptionIT = "";
            this.columnPayDelayText.CaptionDE = "Verfall";
            this.columnPayDelayText.Documentation = "Payment delay text";
            this.columnPayDelayText.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPayDelayText));
            this.columnNextTurnoverMc = new DataColumn("NextTurnoverMc", typeof(global::System.Decimal), null, System.Data.MappingType.Element);
            this.columnNextTurnoverMc.CaptionFR = "Ch. d\'aff. année suiv. MP";
            this.columnNextTurnoverMc.CaptionEN = "";
            this.columnNextTurnoverMc.CaptionIT = "";
            this.columnNextTurnoverMc.CaptionDE = "Folgejahrumsatz HW";
            this.columnNextTurnoverMc.Documentation = "Turnover next year in main currency";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnNextTurnoverMc));
            // HasPmtCond is a nullable flag, and PmtCondCode, declared next, is a code of up to 5
            // characters. This table sets no rule linking the two, so either can be filled in
            // without the other.
            this.columnHasPmtCond = new DataColumn("HasPmtCond", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
            this.columnHasPmtCond.CaptionFR = "Ét. Condition de paiement";
            this.columnHasPmtCond.CaptionEN = "";
            this.columnHasPmtCond.CaptionIT = "";
            this.columnHasPmtCond.CaptionDE = "Erw. Zahlungsbedingung";
            this.columnHasPmtCond.Documentation = "Has payment condition";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnHasPmtCond));
            this.columnPmtCondCode = new DataColumn("PmtCondCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPmtCondCode.CaptionFR = "Condition de paiement";
            this.columnPmtCondCode.CaptionEN = "";
            this.columnPmtCondCode.CaptionIT = "";
            this.columnPmtCondCode.CaptionDE = "Zahlungsbedingung";
            this.columnPmtCondCode.Documentation = "Payment condition code";
            this.columnPmtCondCode.MaxLength = 5;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPmtCondCode));
            // GrpDir holds the group directory, up to 70 characters, and is flagged read-only
            // further down.
            this.columnGrpDir = new DataColumn("GrpDir", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnGrpDir.CaptionFR = "Groupe";
            this.columnGrpDir.CaptionEN = "";
            this.columnGrpDir.CaptionIT = "";
            this.columnGrpDir.CaptionDE = "Gruppe";
            this.columnGrpDir.Documentation = "Group directory";
            this.columnGrpDir.MaxLength = 70;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnGrpDir));
            this.columnContact = new DataColumn("Contact", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnContact.CaptionFR = "Contact";
            this.columnContact.CaptionEN = "";
            this.columnContact.CaptionIT = "";
            this.columnContact.CaptionDE = "Kontakt";
            this.columnContact.Documentation = "Contact";
            this.columnContact.MaxLength = 50;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnContact));
            // NoReminderFee is a second nullable reminder flag kept separate from IsReminder. The
            // two can therefore be set independently of each other.
            this.columnNoReminderFee = new DataColumn("NoReminderFee", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
            this.columnNoReminderFee.CaptionFR = "Aucun frais de rappel";
            this.columnNoReminderFee.CaptionEN = "";
            this.columnNoReminderFee.CaptionIT = "";
            this.columnNoReminderFee.CaptionDE = "Keine Mahngebühr";
            this.columnNoReminderFee.Documentation = "No reminder fee will be charged";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnNoReminderFee));
            // The price group allows up to 40 characters and is flagged read-only further down.
            this.columnPrsGrp = new DataColumn("PrsGrp", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnPrsGrp.CaptionFR = "Groupe de prix";
            this.columnPrsGrp.CaptionEN = "";
            this.columnPrsGrp.CaptionIT = "";
            this.columnPrsGrp.CaptionDE = "Preisgruppe";
            this.columnPrsGrp.Documentation = "Price group";
            this.columnPrsGrp.MaxLength = 40;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPrsGrp));
            // SetNbrCounter defaults to true further down. If left unset, each new row therefore
            // asks, as the documentation text says, for the client-number counter to be set to the
            // new code plus one; for example, a client created with code 1000 would move the
            // counter to 1001. Setting it to false leaves the counter untouched.
            this.columnSetNbrCounter = new DataColumn("SetNbrCounter", typeof(global::System.Boolean), null, System.Data.MappingType.Element);
            this.columnSetNbrCounter.CaptionFR = "Mettre à jour compteur";
            this.columnSetNbrCounter.CaptionEN = "";
            this.columnSetNbrCounter.CaptionIT = "";
            this.columnSetNbrCounter.CaptionDE = "Nr.-Zähler setzen";
            this.columnSetNbrCounter.Documentation = "if true the number counter for client-codes will be set with new client-code+1; i" +
                "f false the number counter for client-codes will not be touched";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnSetNbrCounter));
            // The payment method is an Int64 whose documentation lists five values, 1 through 5.
            // Nothing in this table restricts it to those five values, and it may also be null.
            this.columnPaymentMethod = new DataColumn("PaymentMethod", typeof(global::System.Int64), null, System.Data.MappingType.Element);
            this.columnPaymentMethod.CaptionFR = "Méthode de paiement";
            this.columnPaymentMethod.CaptionEN = "";
            this.columnPaymentMethod.CaptionIT = "";
            this.columnPaymentMethod.CaptionDE = "Zahlungsmethode";
            // The documentation text contains HTML line-break tags together with CR-LF pairs, one
            // line per enumeration value.
            this.columnPaymentMethod.Documentation = "Payment Method <br/>\r\nEnumeration: <br/>\r\n1:Invoice <br/>\r\n2:Prepayment <br/>\r\n3:Cash " +
                "on delivery <br/>\r\n4:Cash <br/>\r\n5:Creditcard/EC/Paypal <br/>";
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnPaymentMethod));
            // BankPostAccountCode holds the internal bank or post account code, up to 35
            // characters, and is the last column added. It therefore sits at the highest position
            // in the collection.
            this.columnBankPostAccountCode = new DataColumn("BankPostAccountCode", typeof(global::System.String), null, System.Data.MappingType.Element);
            this.columnBankPostAccountCode.CaptionFR = "Coordonnées bancaires int";
            this.columnBankPostAccountCode.CaptionEN = "";
            this.columnBankPostAccountCode.CaptionIT = "";
            this.columnBankPostAccountCode.CaptionDE = "Interne Zahlunsverbindung";
            this.columnBankPostAccountCode.Documentation = "Internal Bank or Post account code";
            this.columnBankPostAccountCode.MaxLength = 35;
            this.Columns.Add((zenlaVio.SDK.RD.Data.Interface.IDataColumn)(this.columnBankPostAccountCode));
            // Client_PK is created as a unique constraint with its primary-key flag set to true,
            // making Code the table's primary key. Two rows with the same Code value cannot
            // coexist under this constraint. The constraint refers to columnCode, so it has to
            // come after that column has been created and added above.
            this.Constraints.Add(new UniqueConstraint("Client_PK", new DataColumn[1] {
                            this.columnCode}, true));
            // These three settings give new rows descending negative codes. The first new row gets
            // -1, the second -2, the third -3, so rows created in memory never share a Code value
            // and always satisfy Client_PK.
            this.columnCode.AutoIncrement = true;
            this.columnCode.AutoIncrementSeed = -1;
            this.columnCode.AutoIncrementStep = -1;
            // Code refuses null, as the primary key requires, and it is left writable so that a
            // row can carry an explicit client number.
            this.columnCode.AllowDBNull = false;
            this.columnCode.ReadOnly = false;
            this.columnCode.Unique = true;
            // From here to the end of the method, each column gets its nullability and read-only
            // flags in the same order in which the columns were added. Only three columns are
            // non-nullable: Code, Name and Town.
            this.columnTitle.AllowDBNull = true;
            this.columnTitle.ReadOnly = false;
            // Name must have a value, so a client row without a name is not allowed.
            this.columnName.AllowDBNull = false;
            this.columnName.ReadOnly = false;
            this.columnFirstName.AllowDBNull = true;
            this.columnFirstName.ReadOnly = false;
            this.columnAddress1.AllowDBNull = true;
            this.columnAddress1.ReadOnly = false;
            this.columnAddress2.AllowDBNull = true;
            this.columnAddress2.ReadOnly = false;
            this.columnAddress3.AllowDBNull = true;
            this.columnAddress3.ReadOnly = false;
            this.columnZipCode.AllowDBNull = true;
            this.columnZipCode.ReadOnly = false;
            // Town is required for the first address, unlike every other first-address column
            // except Name.
            this.columnTown.AllowDBNull = false;
            this.columnTown.ReadOnly = false;
            this.columnCtyCode.AllowDBNull = true;
            this.columnCtyCode.ReadOnly = false;
            this.columnCtyName.AllowDBNull = true;
            // CtyName is read-only, while CtyCode just above stays editable.
            this.columnCtyName.ReadOnly = true;
            this.columnPhone1.AllowDBNull = true;
            this.columnPhone1.ReadOnly = false;
            this.columnPhone2.AllowDBNull = true;
            this.columnPhone2.ReadOnly = false;
            this.columnMobile.AllowDBNull = true;
            this.columnMobile.ReadOnly = false;
            this.columnFax.AllowDBNull = true;
            this.columnFax.ReadOnly = false;
            this.columnInternet.AllowDBNull = true;
            this.columnInternet.ReadOnly = false;
            this.columnEMail.AllowDBNull = true;
            this.columnEMail.ReadOnly = false;
            this.columnLangId.AllowDBNull = true;
            this.columnLangId.ReadOnly = false;
            this.columnTitleSec.AllowDBNull = true;
            this.columnTitleSec.ReadOnly = false;
            this.columnNameSec.AllowDBNull = true;
            this.columnNameSec.ReadOnly = false;
            this.columnFirstNameSec.AllowDBNull = true;
            this.columnFirstNameSec.ReadOnly = false;
            this.columnAddress1Sec.AllowDBNull = true;
            this.columnAddress1Sec.ReadOnly = false;
            this.columnAddress2Sec.AllowDBNull = true;
            this.columnAddress2Sec.ReadOnly = false;
            this.columnAddress3Sec.AllowDBNull = true;
            this.columnAddress3Sec.ReadOnly = false;
            this.columnZipCodeSec.AllowDBNull = true;
            this.columnZipCodeSec.ReadOnly = false;
            // TownSec accepts null here, unlike Town, so the second address can be left entirely
            // empty.
            this.columnTownSec.AllowDBNull = true;
            this.columnTownSec.ReadOnly = false;
            this.columnCtyCodeSec.AllowDBNull = true;
            this.columnCtyCodeSec.ReadOnly = false;
            this.columnCtyNameSec.AllowDBNull = true;
            // CtyNameSec is read-only, following the same pattern as CtyName for the first
            // address.
            this.columnCtyNameSec.ReadOnly = true;
            this.columnPhone1Sec.AllowDBNull = true;
            this.columnPhone1Sec.ReadOnly = false;
            this.columnPhone2Sec.AllowDBNull = true;
            this.columnPhone2Sec.ReadOnly = false;
            this.columnMobileSec.AllowDBNull = true;
            this.columnMobileSec.ReadOnly = false;
            this.columnFaxSec.AllowDBNull = true;
            this.columnFaxSec.ReadOnly = false;
            this.columnInternetSec.AllowDBNull = true;
            this.columnInternetSec.ReadOnly = false;
            this.columnEMailSec.AllowDBNull = true;
            this.columnEMailSec.ReadOnly = false;
            this.columnLangIdSec.AllowDBNull = true;
            this.columnLangIdSec.ReadOnly = false;
            this.columnCurr.AllowDBNull = true;
            this.columnCurr.ReadOnly = false;
            this.columnCollAccCode.AllowDBNull = true;
            this.columnCollAccCode.ReadOnly = false;
            this.columnPayDelayCode.AllowDBNull = true;
            this.columnPayDelayCode.ReadOnly = false;
            this.columnCreditLineMc.AllowDBNull = true;
            this.columnCreditLineMc.ReadOnly = false;
            this.columnVatCode.AllowDBNull = true;
            this.columnVatCode.ReadOnly = false;
            this.columnAllowPerc.AllowDBNull = true;
            this.columnAllowPerc.ReadOnly = false;
            this.columnIsReminder.AllowDBNull = true;
            this.columnIsReminder.ReadOnly = false;
            this.columnComment.AllowDBNull = true;
            this.columnComment.ReadOnly = false;
            this.columnTurnoverMc.AllowDBNull = true;
            // The four turnover and balance amounts are all read-only: TurnoverMc here,
            // PrevTurnoverMc, BalanceMc, and NextTurnoverMc a few lines below.
            this.columnTurnoverMc.ReadOnly = true;
            this.columnPrevTurnoverMc.AllowDBNull = true;
            this.columnPrevTurnoverMc.ReadOnly = true;
            this.columnBalanceMc.AllowDBNull = true;
            this.columnBalanceMc.ReadOnly = true;
            this.columnCntAccCode.AllowDBNull = true;
            this.columnCntAccCode.ReadOnly = false;
            this.columnPayDelayText.AllowDBNull = true;
            // PayDelayText is read-only, while PayDelayCode, which it accompanies, stays editable.
            this.columnPayDelayText.ReadOnly = true;
            this.columnNextTurnoverMc.AllowDBNull = true;
            this.columnNextTurnoverMc.ReadOnly = true;
            this.columnHasPmtCond.AllowDBNull = true;
            this.columnHasPmtCond.ReadOnly = false;
            this.columnPmtCondCode.AllowDBNull = true;
            this.columnPmtCondCode.ReadOnly = false;
            this.columnGrpDir.AllowDBNull = true;
            // GrpDir and PrsGrp, set a few lines apart, are the last two read-only columns in the
            // table. Adding or removing a read-only flag here changes which client fields editing
            // code is allowed to set.
            this.columnGrpDir.ReadOnly = true;
            this.columnContact.AllowDBNull = true;
            this.columnContact.ReadOnly = false;
            this.columnNoReminderFee.AllowDBNull = true;
            this.columnNoReminderFee.ReadOnly = false;
            this.columnPrsGrp.AllowDBNull = true;
            this.columnPrsGrp.ReadOnly = true;
            this.columnSetNbrCounter.AllowDBNull = true;
            this.columnSetNbrCounter.ReadOnly = false;
            // This default fills SetNbrCounter with true on each new row. The column still accepts
            // null if a caller clears it explicitly.
            this.columnSetNbrCounter.DefaultValue = true;
            // PaymentMethod accepts null, so besides the five documented values a row may carry no
            // payment method at all.
            this.columnPaymentMethod.AllowDBNull = true;
            this.columnPaymentMethod.ReadOnly = false;
            this.columnBankPostAccountCode.AllowDBNull = true;
            this.columnBankPostAccountCode.ReadOnly = false;
            }
        }
    }
}
