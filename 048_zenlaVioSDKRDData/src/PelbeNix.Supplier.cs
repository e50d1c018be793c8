/*
 * Builds the schema of a supplier table inside a typed DataSet, all in one pass through InitClass.
 * The method first creates 52 columns: a long key, a main address block, an ordering-address block
 * that repeats the main block with a Sec suffix, accounting and payment codes, four decimal
 * figures and two boolean flags. Each column gets its captions, documentation text and string
 * limit, and the columns are added in order. Only then does the method add the primary-key
 * constraint on Code, which needs Code to be in the table already. Last come the auto-numbering of
 * Code, the nullability and read-only flags of the columns, and the default of SetNbrCounter.
 */
using System.Data;
namespace zenlaVio.SDK.RD.Data
{
    /// <summary>
    /// Represents a strongly-typed in-memory cache of data.
    /// </summary>
    public partial class PelbeNix : DataSet
    {

        /// <summary>
        /// Represents the strongly named DataTable class.
        /// </summary>
        public partial class SupplierDataTable : DataTable, global::System.Collections.IEnumerable
        {
            /// <summary>
            /// Builds the column layout of the supplier table. Columns get their ordinal positions
            /// from the order of the Columns.Add calls, so reordering or inserting columns here
            /// shifts every index-based access. Nullability, read-only flags and the key are
            /// applied only after all columns and the constraint exist.
            /// </summary>
            private void InitClass()
            {

                // The table has its own French and German captions, separate from those of its
                // columns. These are plain assignments, and nothing later in InitClass reads them
                // back.
                this.CaptionFR = "Fournisseurs";
                this.CaptionEN = "";
                this.CaptionIT = "";
                this.CaptionDE = "Lieferanten";

                // PluralName and Documentation describe the table as a whole. Like the captions,
                // they are only assigned here and are not used by any of the rules set further
                // down.
                this.PluralName = "Suppliers";
                this.Documentation = "Read and edit Suppliers";

                // Code is a long, so the negative automatic numbers and large supplier numbers
                // share one signed 64-bit range.
                this.columnCode = new DataColumn("Code", typeof(long), null, global::System.Data.MappingType.Element);
                // Each column's captions and documentation are set before the column joins the
                // table. InitClass reads none of them back, and the length, nullability and key
                // rules are configured separately.
                this.columnCode.CaptionFR = "Numéro fournisseur";
                this.columnCode.CaptionEN = "";
                this.columnCode.CaptionIT = "";
                this.columnCode.CaptionDE = "Lieferantennr.";

                // The documentation states that Code cannot change after creation. Nothing in this
                // table enforces that, since ReadOnly is false.
                this.columnCode.Documentation = "Supplier number. Set a negative number in order assign the supplier number automatically when inserting it to the database. Cannot be changed after creation.";
                // Code is added first, so it has ordinal 0. Each later Add takes the next ordinal,
                // ending with SetNbrCounter at 51. Columns.Add throws DuplicateNameException for a
                // second column with the same name, so running InitClass twice on one table fails
                // here.
                base.Columns.Add(this.columnCode);

                // Every column here uses MappingType.Element. WriteXml therefore writes each value
                // as a child element named after the column, such as a Title element inside each
                // row element. A DBNull value writes no element at all.
                this.columnTitle = new DataColumn("Title", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTitle.CaptionFR = "Titre";
                this.columnTitle.CaptionEN = "";
                this.columnTitle.CaptionIT = "";
                this.columnTitle.CaptionDE = "Anrede";

                this.columnTitle.Documentation = "Title";
                // MaxLength limits string length. A longer value makes the assignment throw
                // ArgumentException; it is not truncated.
                this.columnTitle.MaxLength = 30;
                // Title becomes ordinal 1. The 30-character limit is checked when a value is
                // assigned: a title of exactly 30 characters is accepted, and one of 31 throws.
                base.Columns.Add(this.columnTitle);

                // Name is created here with only its type and length. The rule that makes it
                // required is applied near the end of InitClass, after the key exists, so this
                // block alone does not show that Name is mandatory.
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnName.CaptionFR = "Nom/société";
                this.columnName.CaptionEN = "";
                this.columnName.CaptionIT = "";
                this.columnName.CaptionDE = "Name/Firmenname";

                this.columnName.Documentation = "Name";
                // A name of 50 characters fits and one of 51 throws. NameSec later gets the same
                // width, so a valid Name copied into NameSec always fits.
                this.columnName.MaxLength = 50;
                base.Columns.Add(this.columnName);

                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFirstName.CaptionFR = "Prénom";
                this.columnFirstName.CaptionEN = "";
                this.columnFirstName.CaptionIT = "";
                this.columnFirstName.CaptionDE = "Vorname";

                this.columnFirstName.Documentation = "First Name";
                this.columnFirstName.MaxLength = 50;
                base.Columns.Add(this.columnFirstName);

                // The three address lines share one width of 50 and all end up optional. An
                // address can fill Address1 alone and leave Address2 and Address3 as DBNull.
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1.CaptionFR = "Adresse 1";
                this.columnAddress1.CaptionEN = "";
                this.columnAddress1.CaptionIT = "";
                this.columnAddress1.CaptionDE = "Adresse 1";

                this.columnAddress1.Documentation = "Address line 1";
                this.columnAddress1.MaxLength = 50;
                base.Columns.Add(this.columnAddress1);

                this.columnAddress2 = new DataColumn("Address2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2.CaptionFR = "Adresse 2";
                this.columnAddress2.CaptionEN = "";
                this.columnAddress2.CaptionIT = "";
                this.columnAddress2.CaptionDE = "Adresse 2";

                this.columnAddress2.Documentation = "Address line 2";
                this.columnAddress2.MaxLength = 50;
                base.Columns.Add(this.columnAddress2);

                this.columnAddress3 = new DataColumn("Address3", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress3.CaptionFR = "Adresse 3";
                this.columnAddress3.CaptionEN = "";
                this.columnAddress3.CaptionIT = "";
                this.columnAddress3.CaptionDE = "Adresse 3";

                this.columnAddress3.Documentation = "Address line 3";
                this.columnAddress3.MaxLength = 50;
                base.Columns.Add(this.columnAddress3);

                // ZipCode is a string, not a number, so a code with leading zeros such as 01234
                // keeps all five characters. Any value up to 10 characters is accepted.
                this.columnZipCode = new DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipCode.CaptionFR = "Code postal";
                this.columnZipCode.CaptionEN = "";
                this.columnZipCode.CaptionIT = "";
                this.columnZipCode.CaptionDE = "Postleitzahl";

                this.columnZipCode.Documentation = "Zip code";
                this.columnZipCode.MaxLength = 10;
                base.Columns.Add(this.columnZipCode);

                // Town is ordinal 8. Unlike the address lines before it, Town ends up required, so
                // code that builds a supplier row must fill it before adding the row.
                this.columnTown = new DataColumn("Town", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTown.CaptionFR = "Ville";
                this.columnTown.CaptionEN = "";
                this.columnTown.CaptionIT = "";
                this.columnTown.CaptionDE = "Ort";

                this.columnTown.Documentation = "Town";
                this.columnTown.MaxLength = 50;
                base.Columns.Add(this.columnTown);

                // CtyCode and CtyName sit side by side as ordinals 9 and 10. The code is writable
                // and limited to three characters, so CHE fits and CHEX throws. The name is made
                // read-only further down.
                this.columnCtyCode = new DataColumn("CtyCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyCode.CaptionFR = "Code pays";
                this.columnCtyCode.CaptionEN = "";
                this.columnCtyCode.CaptionIT = "";
                this.columnCtyCode.CaptionDE = "Ländercode";

                // The 3-character limit matches the 3-letter ISO code named in the documentation.
                this.columnCtyCode.Documentation = "Country code (3 character ISO code)";
                this.columnCtyCode.MaxLength = 3;
                base.Columns.Add(this.columnCtyCode);

                // Country names are limited to 35 characters. CtyNameSec uses the same limit, so a
                // country name that is valid for one address is valid for the other.
                this.columnCtyName = new DataColumn("CtyName", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyName.CaptionFR = "Pays";
                this.columnCtyName.CaptionEN = "";
                this.columnCtyName.CaptionIT = "";
                this.columnCtyName.CaptionDE = "Land";

                this.columnCtyName.Documentation = "Country name";
                this.columnCtyName.MaxLength = 35;
                base.Columns.Add(this.columnCtyName);

                // Phone numbers are kept as text so that a leading plus sign, spaces and
                // separators survive. A number written as +00 00 000 00 00 is 16 characters long
                // and fits within the 30 allowed.
                this.columnPhone1 = new DataColumn("Phone1", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone1.CaptionFR = "Téléphone 1";
                this.columnPhone1.CaptionEN = "";
                this.columnPhone1.CaptionIT = "";
                this.columnPhone1.CaptionDE = "Telefon 1";

                this.columnPhone1.Documentation = "Phone number 1";
                this.columnPhone1.MaxLength = 30;
                base.Columns.Add(this.columnPhone1);

                this.columnPhone2 = new DataColumn("Phone2", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone2.CaptionFR = "Téléphone 2";
                this.columnPhone2.CaptionEN = "";
                this.columnPhone2.CaptionIT = "";
                this.columnPhone2.CaptionDE = "Telefon 2";

                this.columnPhone2.Documentation = "Phone number 2";
                this.columnPhone2.MaxLength = 30;
                base.Columns.Add(this.columnPhone2);

                // Mobile has the same 30-character width as Phone1 and Phone2, and it ends up just
                // as optional.
                this.columnMobile = new DataColumn("Mobile", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMobile.CaptionFR = "Portable";
                this.columnMobile.CaptionEN = "";
                this.columnMobile.CaptionIT = "";
                this.columnMobile.CaptionDE = "Mobiltelefon";

                this.columnMobile.Documentation = "Mobile phone number";
                this.columnMobile.MaxLength = 30;
                base.Columns.Add(this.columnMobile);

                this.columnFax = new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFax.CaptionFR = "Fax";
                this.columnFax.CaptionEN = "";
                this.columnFax.CaptionIT = "";
                this.columnFax.CaptionDE = "Fax";

                this.columnFax.Documentation = "Fax number";
                // Fax numbers allow 80 characters, while phone numbers allow 30.
                this.columnFax.MaxLength = 80;
                base.Columns.Add(this.columnFax);

                // Internet is ordinal 15 and EMail is 16. Together with Fax, they are the only
                // columns in the main address block wider than 50 characters.
                this.columnInternet = new DataColumn("Internet", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInternet.CaptionFR = "Internet";
                this.columnInternet.CaptionEN = "";
                this.columnInternet.CaptionIT = "";
                this.columnInternet.CaptionDE = "Internet";

                this.columnInternet.Documentation = "Internet Homepage (URL)";
                // Web addresses and e-mail addresses both allow up to 127 characters.
                this.columnInternet.MaxLength = 127;
                base.Columns.Add(this.columnInternet);

                this.columnEMail = new DataColumn("EMail", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEMail.CaptionFR = "E-mail";
                this.columnEMail.CaptionEN = "";
                this.columnEMail.CaptionIT = "";
                this.columnEMail.CaptionDE = "E-Mail";

                this.columnEMail.Documentation = "E-Mail address";
                this.columnEMail.MaxLength = 127;
                base.Columns.Add(this.columnEMail);

                // LangId is a free string of up to 35 characters. InitClass does not restrict it
                // to any set of language identifiers, only to its length.
                this.columnLangId = new DataColumn("LangId", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLangId.CaptionFR = "Langues";
                this.columnLangId.CaptionEN = "";
                this.columnLangId.CaptionIT = "";
                this.columnLangId.CaptionDE = "Sprache";

                this.columnLangId.Documentation = "Language ID";
                this.columnLangId.MaxLength = 35;
                base.Columns.Add(this.columnLangId);

                // The ordering-address block starts here at ordinal 18. It repeats the seventeen
                // columns from Title to LangId in the same order, each with the suffix Sec and the
                // same MaxLength. A main-block column at ordinal n therefore has its Sec
                // counterpart at n + 17; for example, Title at 1 maps to TitleSec at 18.
                this.columnTitleSec = new DataColumn("TitleSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTitleSec.CaptionFR = "Titre adr. de commande";
                this.columnTitleSec.CaptionEN = "";
                this.columnTitleSec.CaptionIT = "";
                this.columnTitleSec.CaptionDE = "Anrede Bestelladr.";


                this.columnTitleSec.Documentation = "Title (second address)";
                this.columnTitleSec.MaxLength = 30;
                base.Columns.Add(this.columnTitleSec);

                // NameSec is the counterpart of Name, but it is never made required. A row may
                // leave the ordering-address name empty while the main Name is filled.
                this.columnNameSec = new DataColumn("NameSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnNameSec.CaptionFR = "Nom/société adr. d";
                this.columnNameSec.CaptionEN = "";
                this.columnNameSec.CaptionIT = "";
                this.columnNameSec.CaptionDE = "Name/Firmenname Bestella.";


                this.columnNameSec.Documentation = "Name (second address)";
                this.columnNameSec.MaxLength = 50;
                base.Columns.Add(this.columnNameSec);

                this.columnFirstNameSec = new DataColumn("FirstNameSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFirstNameSec.CaptionFR = "Prénom adr de commande";
                this.columnFirstNameSec.CaptionEN = "";
                this.columnFirstNameSec.CaptionIT = "";
                this.columnFirstNameSec.CaptionDE = "Vorname Bestelladr.";


                this.columnFirstNameSec.Documentation = "First name (second address)";
                this.columnFirstNameSec.MaxLength = 50;
                base.Columns.Add(this.columnFirstNameSec);

                // Address1Sec, Address2Sec and Address3Sec mirror the three main address lines at
                // ordinals 21 to 23, with the same width of 50 each.
                this.columnAddress1Sec = new DataColumn("Address1Sec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress1Sec.CaptionFR = "Adresse 1 adr. de command";
                this.columnAddress1Sec.CaptionEN = "";
                this.columnAddress1Sec.CaptionIT = "";
                this.columnAddress1Sec.CaptionDE = "Adresse 1 Bestelladr.";


                this.columnAddress1Sec.Documentation = "Address line 1 (second address)";
                this.columnAddress1Sec.MaxLength = 50;
                base.Columns.Add(this.columnAddress1Sec);

                this.columnAddress2Sec = new DataColumn("Address2Sec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress2Sec.CaptionFR = "Adresse 2 adr. de command";
                this.columnAddress2Sec.CaptionEN = "";
                this.columnAddress2Sec.CaptionIT = "";
                this.columnAddress2Sec.CaptionDE = "Adresse 2 Bestelladr.";


                this.columnAddress2Sec.Documentation = "Address line 2 (second address)";
                this.columnAddress2Sec.MaxLength = 50;
                base.Columns.Add(this.columnAddress2Sec);

                this.columnAddress3Sec = new DataColumn("Address3Sec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnAddress3Sec.CaptionFR = "Adresse 3 adr. de command";
                this.columnAddress3Sec.CaptionEN = "";
                this.columnAddress3Sec.CaptionIT = "";
                this.columnAddress3Sec.CaptionDE = "Adresse 3 Bestelladr.";


                this.columnAddress3Sec.Documentation = "Address line 3 (second address)";
                this.columnAddress3Sec.MaxLength = 50;
                base.Columns.Add(this.columnAddress3Sec);

                // ZipCodeSec is text of up to 10 characters, like ZipCode, so leading zeros are
                // kept in the ordering address too.
                this.columnZipCodeSec = new DataColumn("ZipCodeSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnZipCodeSec.CaptionFR = "NPA adr. de commande";
                this.columnZipCodeSec.CaptionEN = "";
                this.columnZipCodeSec.CaptionIT = "";
                this.columnZipCodeSec.CaptionDE = "Postleitzahl Bestelladr.";


                this.columnZipCodeSec.Documentation = "Zip code (second address)";
                this.columnZipCodeSec.MaxLength = 10;
                base.Columns.Add(this.columnZipCodeSec);

                // TownSec has the same 50-character width as Town but stays optional. Copying a
                // valid Town into TownSec therefore never breaks a length or null rule.
                this.columnTownSec = new DataColumn("TownSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnTownSec.CaptionFR = "Lieu adr. de commande";
                this.columnTownSec.CaptionEN = "";
                this.columnTownSec.CaptionIT = "";
                this.columnTownSec.CaptionDE = "Ort Bestelladr.";


                this.columnTownSec.Documentation = "Town (second address)";
                this.columnTownSec.MaxLength = 50;
                base.Columns.Add(this.columnTownSec);

                // CtyCodeSec is ordinal 26 and pairs with CtyNameSec at 27. This is the same
                // code-and-name pairing as CtyCode and CtyName in the main block.
                this.columnCtyCodeSec = new DataColumn("CtyCodeSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyCodeSec.CaptionFR = "Code pays adr. de command";
                this.columnCtyCodeSec.CaptionEN = "";
                this.columnCtyCodeSec.CaptionIT = "";
                this.columnCtyCodeSec.CaptionDE = "Ländercode Bestelladr.";


                this.columnCtyCodeSec.Documentation = "Country code (second address)";
                this.columnCtyCodeSec.MaxLength = 3;
                // The ordering-address country code has the same 3-character limit as CtyCode.
                base.Columns.Add(this.columnCtyCodeSec);

                this.columnCtyNameSec = new DataColumn("CtyNameSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCtyNameSec.CaptionFR = "Pays adr. de commande";
                this.columnCtyNameSec.CaptionEN = "";
                this.columnCtyNameSec.CaptionIT = "";
                this.columnCtyNameSec.CaptionDE = "Land Bestelladr.";


                this.columnCtyNameSec.Documentation = "Country name (second address)";
                this.columnCtyNameSec.MaxLength = 35;
                base.Columns.Add(this.columnCtyNameSec);

                // Phone1Sec, Phone2Sec and MobileSec (30 characters each) and FaxSec (80) match
                // the widths of their main-address counterparts.
                this.columnPhone1Sec = new DataColumn("Phone1Sec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone1Sec.CaptionFR = "Téléphone 1 adr. de comma";
                this.columnPhone1Sec.CaptionEN = "";
                this.columnPhone1Sec.CaptionIT = "";
                this.columnPhone1Sec.CaptionDE = "Telefon 1 Bestelladr.";


                this.columnPhone1Sec.Documentation = "Phone number 1 (second address)";
                this.columnPhone1Sec.MaxLength = 30;
                base.Columns.Add(this.columnPhone1Sec);

                this.columnPhone2Sec = new DataColumn("Phone2Sec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPhone2Sec.CaptionFR = "Téléphone 2 adr de comman";
                this.columnPhone2Sec.CaptionEN = "";
                this.columnPhone2Sec.CaptionIT = "";
                this.columnPhone2Sec.CaptionDE = "Telefon 2 Bestelladr.";


                this.columnPhone2Sec.Documentation = "Phone number 2 (second address)";
                this.columnPhone2Sec.MaxLength = 30;
                base.Columns.Add(this.columnPhone2Sec);

                this.columnMobileSec = new DataColumn("MobileSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnMobileSec.CaptionFR = "Téléphone mobile adr. de";
                this.columnMobileSec.CaptionEN = "";
                this.columnMobileSec.CaptionIT = "";
                this.columnMobileSec.CaptionDE = "Mobiltelefon Bestelladr.";


                this.columnMobileSec.Documentation = "Mobile phone number (second address)";
                this.columnMobileSec.MaxLength = 30;
                base.Columns.Add(this.columnMobileSec);

                // FaxSec keeps the 80-character width of Fax, so the wider fax limit holds in both
                // address blocks.
                this.columnFaxSec = new DataColumn("FaxSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnFaxSec.CaptionFR = "Fax adr. de commande";
                this.columnFaxSec.CaptionEN = "";
                this.columnFaxSec.CaptionIT = "";
                this.columnFaxSec.CaptionDE = "Fax Bestelladr.";


                this.columnFaxSec.Documentation = "Fax number (second address)";
                this.columnFaxSec.MaxLength = 80;
                base.Columns.Add(this.columnFaxSec);

                this.columnInternetSec = new DataColumn("InternetSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnInternetSec.CaptionFR = "Internet adr. de commande";
                this.columnInternetSec.CaptionEN = "";
                this.columnInternetSec.CaptionIT = "";
                this.columnInternetSec.CaptionDE = "Internet Bestelladr.";


                this.columnInternetSec.Documentation = "Internet Homepage (URL)";
                this.columnInternetSec.MaxLength = 127;
                base.Columns.Add(this.columnInternetSec);

                // EMailSec is ordinal 33. Like InternetSec, it takes up to 127 characters.
                this.columnEMailSec = new DataColumn("EMailSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnEMailSec.CaptionFR = "E-mail adr de commande";
                this.columnEMailSec.CaptionEN = "";
                this.columnEMailSec.CaptionIT = "";
                this.columnEMailSec.CaptionDE = "E-Mail Bestelladr.";


                this.columnEMailSec.Documentation = "E-Mail address (second address)";
                this.columnEMailSec.MaxLength = 127;
                base.Columns.Add(this.columnEMailSec);

                // LangIdSec closes the ordering-address block at ordinal 34. The next column,
                // Curr, starts the accounting fields at 35.
                this.columnLangIdSec = new DataColumn("LangIdSec", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnLangIdSec.CaptionFR = "Langue adr. de commande";
                this.columnLangIdSec.CaptionEN = "";
                this.columnLangIdSec.CaptionIT = "";
                this.columnLangIdSec.CaptionDE = "Sprache Bestelladr.";


                this.columnLangIdSec.Documentation = "Language ID (second address)";
                this.columnLangIdSec.MaxLength = 35;
                base.Columns.Add(this.columnLangIdSec);

                // Currency, account, VAT and bank codes follow, all as plain strings with short
                // limits. InitClass checks only their length, not whether a given code refers to
                // anything.
                this.columnCurr = new DataColumn("Curr", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCurr.CaptionFR = "Devise";
                this.columnCurr.CaptionEN = "";
                this.columnCurr.CaptionIT = "";
                this.columnCurr.CaptionDE = "Währung";

                this.columnCurr.Documentation = "Currency code";
                // Three characters, for a currency code such as CHF or EUR.
                this.columnCurr.MaxLength = 3;
                base.Columns.Add(this.columnCurr);

                this.columnCollAccCode = new DataColumn("CollAccCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCollAccCode.CaptionFR = "Compte collectif";
                this.columnCollAccCode.CaptionEN = "";
                this.columnCollAccCode.CaptionIT = "";
                this.columnCollAccCode.CaptionDE = "Sammelkonto";

                this.columnCollAccCode.Documentation = "Collective account";
                // Account codes are stored as strings of up to 15 characters, not as numbers, so
                // leading zeros and non-digit characters are kept.
                this.columnCollAccCode.MaxLength = 15;
                base.Columns.Add(this.columnCollAccCode);

                // CntAccCode has the same 15-character width as CollAccCode, so a value that is
                // valid for one account column is valid for the other.
                this.columnCntAccCode = new DataColumn("CntAccCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnCntAccCode.CaptionFR = "Compte de dépenses";
                this.columnCntAccCode.CaptionEN = "";
                this.columnCntAccCode.CaptionIT = "";
                this.columnCntAccCode.CaptionDE = "Aufwandskonto";

                this.columnCntAccCode.Documentation = "Counter account number";
                this.columnCntAccCode.MaxLength = 15;
                base.Columns.Add(this.columnCntAccCode);

                this.columnVatCode = new DataColumn("VatCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnVatCode.CaptionFR = "Code TVA";
                this.columnVatCode.CaptionEN = "";
                this.columnVatCode.CaptionIT = "";
                this.columnVatCode.CaptionDE = "MwSt-Code";

                this.columnVatCode.Documentation = "VAT code";
                this.columnVatCode.MaxLength = 5;
                // The VAT code allows up to 5 characters.
                base.Columns.Add(this.columnVatCode);

                // BpaCode allows 35 characters. That is more than the other codes in this group,
                // which range from 3 (Curr) to 15 (the two account codes).
                this.columnBpaCode = new DataColumn("BpaCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnBpaCode.CaptionFR = "Coord. bancaires internes";
                this.columnBpaCode.CaptionEN = "";
                this.columnBpaCode.CaptionIT = "";
                this.columnBpaCode.CaptionDE = "Interne Zahlungsverb.";

                this.columnBpaCode.Documentation = "Bank / post account code";
                this.columnBpaCode.MaxLength = 35;
                base.Columns.Add(this.columnBpaCode);

                // Comment is ordinal 40. It is the last string column before the four decimal
                // figures at ordinals 41 to 44.
                this.columnComment = new DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnComment.CaptionFR = "Commentaire";
                this.columnComment.CaptionEN = "";
                this.columnComment.CaptionIT = "";
                this.columnComment.CaptionDE = "Kommentar";

                this.columnComment.Documentation = "Comment";
                // Comment has no MaxLength, so any length of text is accepted here.
                base.Columns.Add(this.columnComment);

                // The decimal columns have no MaxLength. Their size is limited only by the decimal
                // type.
                this.columnTurnoverMc = new DataColumn("TurnoverMc", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnTurnoverMc.CaptionFR = "Chiffre d'affaires MP";
                this.columnTurnoverMc.CaptionEN = "";
                this.columnTurnoverMc.CaptionIT = "";
                this.columnTurnoverMc.CaptionDE = "Umsatz HW";

                this.columnTurnoverMc.Documentation = "Turnover in main currency";
                base.Columns.Add(this.columnTurnoverMc);

                // PrevTurnoverMc, like the other three decimal figures, has no DefaultValue. A new
                // row therefore holds DBNull here until a value is supplied.
                this.columnPrevTurnoverMc = new DataColumn("PrevTurnoverMc", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnPrevTurnoverMc.CaptionFR = "Ch. d'aff. année préc. MP";
                this.columnPrevTurnoverMc.CaptionEN = "";
                this.columnPrevTurnoverMc.CaptionIT = "";
                this.columnPrevTurnoverMc.CaptionDE = "Vorjahresumsatz HW";

                this.columnPrevTurnoverMc.Documentation = "Turnover of previous year in main currency";
                base.Columns.Add(this.columnPrevTurnoverMc);

                // BalanceMc accepts any decimal, positive or negative. InitClass sets no range on
                // it.
                this.columnBalanceMc = new DataColumn("BalanceMc", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnBalanceMc.CaptionFR = "Solde MP";
                this.columnBalanceMc.CaptionEN = "";
                this.columnBalanceMc.CaptionIT = "";
                this.columnBalanceMc.CaptionDE = "Saldo HW";

                this.columnBalanceMc.Documentation = "Balance in main currency";
                base.Columns.Add(this.columnBalanceMc);

                this.columnNextTurnoverMc = new DataColumn("NextTurnoverMc", typeof(decimal), null, global::System.Data.MappingType.Element);
                this.columnNextTurnoverMc.CaptionFR = "Ch. d'aff. année suiv. MP";
                this.columnNextTurnoverMc.CaptionEN = "";
                this.columnNextTurnoverMc.CaptionIT = "";
                this.columnNextTurnoverMc.CaptionDE = "Folgejahrumsatz HW";

                this.columnNextTurnoverMc.Documentation = "Turnover next year in main currency";
                base.Columns.Add(this.columnNextTurnoverMc);

                // PayDelayCode and PayDelayText form a code-and-text pair, like CtyCode and
                // CtyName. The code is writable, the text is read-only, and both allow DBNull.
                this.columnPayDelayCode = new DataColumn("PayDelayCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPayDelayCode.CaptionFR = "Code d'échéance";
                this.columnPayDelayCode.CaptionEN = "";
                this.columnPayDelayCode.CaptionIT = "";
                this.columnPayDelayCode.CaptionDE = "Verfallcode";

                this.columnPayDelayCode.Documentation = "Payment delay code (ex. N30 = 30 days net)";
                // Up to 7 characters, enough for codes like N30 (30 days net).
                this.columnPayDelayCode.MaxLength = 7;
                base.Columns.Add(this.columnPayDelayCode);

                this.columnPayDelayText = new DataColumn("PayDelayText", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPayDelayText.CaptionFR = "Échéance";
                this.columnPayDelayText.CaptionEN = "";
                this.columnPayDelayText.CaptionIT = "";
                this.columnPayDelayText.CaptionDE = "Verfall";

                this.columnPayDelayText.Documentation = "Payment delay text";
                this.columnPayDelayText.MaxLength = 35;
                base.Columns.Add(this.columnPayDelayText);

                // This flag allows null, so a row can also be in a third state with no value set.
                this.columnHasPmtCond = new DataColumn("HasPmtCond", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnHasPmtCond.CaptionFR = "Ét. Condition de paiement";
                this.columnHasPmtCond.CaptionEN = "";
                this.columnHasPmtCond.CaptionIT = "";
                this.columnHasPmtCond.CaptionDE = "Erw. Zahlungsbedingung";

                this.columnHasPmtCond.Documentation = "Has payment condition";
                base.Columns.Add(this.columnHasPmtCond);

                // InitClass adds no rule that ties PmtCondCode to HasPmtCond. A row can hold
                // HasPmtCond false together with a code, or true with DBNull here.
                this.columnPmtCondCode = new DataColumn("PmtCondCode", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnPmtCondCode.CaptionFR = "Condition de paiement";
                this.columnPmtCondCode.CaptionEN = "";
                this.columnPmtCondCode.CaptionIT = "";
                this.columnPmtCondCode.CaptionDE = "Zahlungsbedingung";

                this.columnPmtCondCode.Documentation = "Payment condition code";
                this.columnPmtCondCode.MaxLength = 5;
                // The condition code is limited to 5 characters.
                base.Columns.Add(this.columnPmtCondCode);

                // GrpDir is ordinal 49. Because the column is later made read-only, its
                // 70-character value cannot be changed through a row that is already in the table.
                this.columnGrpDir = new DataColumn("GrpDir", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnGrpDir.CaptionFR = "Groupe";
                this.columnGrpDir.CaptionEN = "";
                this.columnGrpDir.CaptionIT = "";
                this.columnGrpDir.CaptionDE = "Gruppe";

                this.columnGrpDir.Documentation = "Group directory";
                this.columnGrpDir.MaxLength = 70;
                // The group path can be up to 70 characters, longer than most other fields.
                base.Columns.Add(this.columnGrpDir);

                // Contact is a single optional free-text field of up to 50 characters, separate
                // from the name columns.
                this.columnContact = new DataColumn("Contact", typeof(string), null, global::System.Data.MappingType.Element);
                this.columnContact.CaptionFR = "Contact";
                this.columnContact.CaptionEN = "";
                this.columnContact.CaptionIT = "";
                this.columnContact.CaptionDE = "Kontakt";

                this.columnContact.Documentation = "Contact";
                this.columnContact.MaxLength = 50;
                base.Columns.Add(this.columnContact);
                // This is a control flag rather than stored supplier data. It tells the insert
                // whether to update the supplier number counter.
                this.columnSetNbrCounter = new DataColumn("SetNbrCounter", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnSetNbrCounter.CaptionFR = "Mettre à jour compteur";
                this.columnSetNbrCounter.CaptionEN = "";
                this.columnSetNbrCounter.CaptionIT = "";
                this.columnSetNbrCounter.CaptionDE = "Nr.-Zähler setzen";
                // With true, the counter becomes the new code plus 1. With false, the counter is
                // left unchanged.
                this.columnSetNbrCounter.Documentation = "if true the number counter for supplier-codes will be set with new supplier-code+1; if false the number counter for supplier-codes will not be touched";
                // SetNbrCounter is added last, at ordinal 51. This gives the table 52 columns
                // before the key constraint is created.
                base.Columns.Add(this.columnSetNbrCounter);

                // The final true makes Code the table's primary key. Any duplicate Code, including
                // two new rows given the same negative value, raises a ConstraintException. The
                // constraint is created only after all columns have been added, because it must
                // refer to a column that already belongs to this table.
                this.Constraints.Add(new UniqueConstraint("Supplier_PK", new DataColumn[] {
                                this.columnCode}, true));
                // Codes for new rows start at -1 and count down (-1, -2, -3 …), so they never
                // clash with the positive numbers already stored. This is how the negative-number
                // rule in the Code documentation works: a row added without a Code is marked for
                // automatic numbering on insert.
                this.columnCode.AutoIncrement = true;
                // With seed -1 and step -1, the first row from NewRow gets Code -1, the next gets
                // -2 and the third gets -3. A row whose Code is assigned explicitly, such as 1050,
                // keeps that value instead.
                this.columnCode.AutoIncrementSeed = -1;
                // The step of -1 keeps the generated codes going down. With a step of +1 from seed
                // -1, the second generated code would already be 0 and the third 1, which could
                // collide with stored positive numbers under the primary key.
                this.columnCode.AutoIncrementStep = -1;
                // Code can never be null. Together with the auto-increment, a row added without a
                // Code still gets a negative value and stays valid.
                this.columnCode.AllowDBNull = false;
                // Code stays writable, so a caller can put a chosen positive supplier number in
                // place of the generated negative one. The primary key still rejects a number that
                // another row already holds.
                this.columnCode.ReadOnly = false;
                // Unique repeats what the primary-key constraint already enforces. The two
                // settings must agree, and changing one without the other alters the constraint
                // set.
                this.columnCode.Unique = true;
                // Apart from Code, Name and Town, every column accepts DBNull, so an empty
                // optional field is stored as DBNull rather than as an empty string.
                this.columnTitle.AllowDBNull = true;
                // Each column gets an explicit AllowDBNull and ReadOnly pair, even where the value
                // matches the DataColumn defaults (AllowDBNull true, ReadOnly false). This way the
                // final rules for every column can be read off this list.
                this.columnTitle.ReadOnly = false;
                // Name is one of only two required text columns. Adding a row without a Name
                // throws NoNullAllowedException.
                this.columnName.AllowDBNull = false;
                // Name has no DefaultValue, so a row created by NewRow holds DBNull here. That row
                // is rejected until Name is assigned.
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
                // Town is required here, but TownSec for the ordering address is not. A new
                // supplier therefore needs at least a Code (automatic), a Name and a Town.
                this.columnTown.AllowDBNull = false;
                this.columnTown.ReadOnly = false;
                this.columnCtyCode.AllowDBNull = true;
                this.columnCtyCode.ReadOnly = false;
                // CtyName stays nullable even though it is read-only. A new row that holds DBNull
                // here is still accepted when added.
                this.columnCtyName.AllowDBNull = true;
                // The country name cannot be edited through the row. Once the row is in the table,
                // assigning a value throws ReadOnlyException, so callers set CtyCode instead.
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
                // The Sec columns hold the ordering address. Every one of them is optional, so a
                // supplier may have no ordering address at all.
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
                this.columnTownSec.AllowDBNull = true;
                this.columnTownSec.ReadOnly = false;
                this.columnCtyCodeSec.AllowDBNull = true;
                this.columnCtyCodeSec.ReadOnly = false;
                this.columnCtyNameSec.AllowDBNull = true;
                // This is read-only in the same way as CtyName, and applies to the ordering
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
                // Curr and the accounting codes after it are optional, so a supplier row can be
                // added without a currency or accounts. A missing value is stored as DBNull and is
                // not filled with a default.
                this.columnCurr.AllowDBNull = true;
                this.columnCurr.ReadOnly = false;
                // CollAccCode and CntAccCode are independent of each other. A row may name a
                // collective account without a counter account, or the other way round.
                this.columnCollAccCode.AllowDBNull = true;
                this.columnCollAccCode.ReadOnly = false;
                this.columnCntAccCode.AllowDBNull = true;
                this.columnCntAccCode.ReadOnly = false;
                this.columnVatCode.AllowDBNull = true;
                this.columnVatCode.ReadOnly = false;
                this.columnBpaCode.AllowDBNull = true;
                this.columnBpaCode.ReadOnly = false;
                this.columnComment.AllowDBNull = true;
                this.columnComment.ReadOnly = false;
                // TurnoverMc is nullable as well as read-only. A new row has no default for it, so
                // it holds DBNull here and still passes the null check when added.
                this.columnTurnoverMc.AllowDBNull = true;
                // The turnover and balance figures can only be read. Changing them on a row in the
                // table throws ReadOnlyException.
                this.columnTurnoverMc.ReadOnly = true;
                this.columnPrevTurnoverMc.AllowDBNull = true;
                this.columnPrevTurnoverMc.ReadOnly = true;
                this.columnBalanceMc.AllowDBNull = true;
                this.columnBalanceMc.ReadOnly = true;
                this.columnNextTurnoverMc.AllowDBNull = true;
                this.columnNextTurnoverMc.ReadOnly = true;
                this.columnPayDelayCode.AllowDBNull = true;
                // PayDelayCode stays writable and optional, so clearing it back to DBNull is
                // allowed. Any non-null value must still fit the 7-character limit.
                this.columnPayDelayCode.ReadOnly = false;
                this.columnPayDelayText.AllowDBNull = true;
                // Only the code can be edited. The delay text is read-only, so callers set
                // PayDelayCode.
                this.columnPayDelayText.ReadOnly = true;
                this.columnHasPmtCond.AllowDBNull = true;
                // HasPmtCond has no DefaultValue, so a new row starts in the null state rather
                // than false. Code that reads it as a bool must check for DBNull first.
                this.columnHasPmtCond.ReadOnly = false;
                this.columnPmtCondCode.AllowDBNull = true;
                this.columnPmtCondCode.ReadOnly = false;
                this.columnGrpDir.AllowDBNull = true;
                // The group directory is read-only and cannot be changed from this table.
                this.columnGrpDir.ReadOnly = true;
                this.columnContact.AllowDBNull = true;
                this.columnContact.ReadOnly = false;
                this.columnSetNbrCounter.AllowDBNull = true;
                // SetNbrCounter is stored per row. Each row carries its own value, so one insert
                // can move the counter while another row in the same table leaves it unchanged.
                this.columnSetNbrCounter.ReadOnly = false;
                // New rows default to true, so inserting a supplier moves the number counter on
                // unless the caller sets this to false. For example, a new supplier code 1050 sets
                // the counter to 1051. A row that explicitly holds DBNull has no value to decide
                // by, because this column allows null.
                this.columnSetNbrCounter.DefaultValue = true;
            }
        }
    }
}
#pragma warning restore 1591
