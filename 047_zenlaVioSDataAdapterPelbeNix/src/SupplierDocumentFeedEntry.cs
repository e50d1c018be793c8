/*
 * Exposes a supplier document, with its header fields, two address blocks, amounts and a child
 * collection of lines, as a resource whose XML shape and per-field metadata are declared through
 * attributes. Each property hides the base member of the same name with new and forwards get and
 * set unchanged to the base class. The properties add no logic of their own: they exist to carry a
 * metadata attribute with the field's label, nillability, maximum length, read-only flag and
 * filter and sort support. This class keeps no state, so every value is stored and read by the
 * base. Instances come from the public parameterless constructor or from the internal constructor,
 * which passes a request and a data row to the base.
 */
using System;
using zenlaVio.SData.Adapter.PelbeNix.Generated;
using Sage.Integration.Messaging.Model;
using System.Xml.Serialization;

namespace zenlaVio.SData.Adapter.PelbeNix
{
    /// <summary>
    /// SupplierDocumentFeedEntry is based on the auto-generated wrapper class:
    /// SupplierDocumentFeedEntry_Generated and allows the addition of custom functionality.
    /// </summary>
    [XmlType(TypeName = "SupplierDocument", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    [Sage.Common.Metadata.SMEResource(CanGet = true, CanPost = true, CanPut = true, CanDelete = true, Label = "Lieferantendokumente", PluralName = "SupplierDocuments", CanPageIndex = true, CanPagePrevious = true, CanPageNext = true)]
    public class SupplierDocumentFeedEntry : SupplierDocumentFeedEntry_Generated
   {
       /// <summary>
       /// XmlSerializer needs a public parameterless constructor to create an instance while
       /// reading XML. The body is empty, so each field starts at whatever the base class sets
       /// until deserialization or a caller assigns it.
       /// </summary>
       public SupplierDocumentFeedEntry()
       {
           
       }

       /// <summary>
       /// Creating an entry from a data row is limited to this assembly because the constructor is
       /// internal. The request and the row go straight to the base constructor, and that
       /// constructor decides how fields are filled from the row.
       /// </summary>
       internal SupplierDocumentFeedEntry(IRequest pRequest, zenlaVio.SDK.RD.Data.PelbeNix.SupplierDocumentRow pSupplierDocumentRow)
           : base(pRequest, pSupplierDocumentRow)
       {
           
       }

       /// <summary>
       /// HeaderId is the only property marked IsUniqueKey, and it is also mandatory and read-only
       /// in its metadata. The Default of -1 is declared only in the attribute: the getter returns
       /// base.HeaderId as it is, and the setter still writes through. The member uses new rather
       /// than override, so code that holds this object as a SupplierDocumentFeedEntry_Generated
       /// reference calls the base property. Reflection over the base type does not see this
       /// attribute either.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "HeaderId", Label = "Beleg-ID", IsLocalized = true, Precedence = 1, Nillable = false, IsMandatory = true, IsReadOnly = true, Default = -1, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix", IsUniqueKey = true)]
       public new long HeaderId
       {
           // Reads and writes pass straight to the hidden base member, and nothing is cached or
           // checked here. Any change to how a field behaves therefore belongs in the base or in
           // the attribute, not in this accessor.
           get { return base.HeaderId; }
           set { base.HeaderId = value; }
       }

       /// <summary>
       /// DocTypId, HeaderId and SupplierNbr are the three plain long properties, and each pairs
       /// that type with Nillable = false and IsMandatory = true. The other numeric and date fields
       /// use nullable types, which matches their Nillable = true. If you change either the CLR
       /// type or the Nillable flag, change the other as well, because a long property has no null
       /// value to report.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "DocTypId", Label = "Dokumententyp-Nr.", IsLocalized = true, Precedence = 1, Nillable = false, IsMandatory = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long DocTypId
       {
           get { return base.DocTypId; }
           set { base.DocTypId = value; }
       }

       /// <summary>
       /// The date is a DateTime?, so an unset date can be reported as null, as Nillable = true
       /// allows. Date attributes carry no MaximumLength; only the string properties declare a
       /// width.
       /// </summary>
       [Sage.Common.Metadata.SMEDateTimeProperty(Name = "VoucherDate", Label = "Belegdatum", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new DateTime? VoucherDate
       {
           get { return base.VoucherDate; }
           set { base.VoucherDate = value; }
       }

       /// <summary>
       /// String fields state their width through MaximumLength, which is 15 characters here. The
       /// property does not trim or reject a longer value: it passes any string, null included, to
       /// the base.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "DocumentNbr", Label = "Dokument-Nr.", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string DocumentNbr
       {
           get { return base.DocumentNbr; }
           set { base.DocumentNbr = value; }
       }

       /// <summary>
       /// VoucherNbr is a nullable number, while DocumentNbr above is a string of at most 15
       /// characters. They are separate fields, and this class does not derive one from the other.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "VoucherNbr", Label = "Beleg-Nr.", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? VoucherNbr
       {
           get { return base.VoucherNbr; }
           set { base.VoucherNbr = value; }
       }

       /// <summary>
       /// SupplierNbr is mandatory and non-nillable like HeaderId, but its metadata does not mark
       /// it read-only. It is therefore declared as writable, unlike the key.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "SupplierNbr", Label = "Lieferantennummer", IsLocalized = true, Precedence = 1, Nillable = false, IsMandatory = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long SupplierNbr
       {
           get { return base.SupplierNbr; }
           set { base.SupplierNbr = value; }
       }

       /// <summary>
       /// The metadata allows at most 3 characters for Currency. For example, a three-letter code
       /// such as CHF fills the limit exactly, and a fourth character would go past the declared
       /// length.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "Currency", Label = "Währung", IsLocalized = true, Precedence = 1, MaximumLength = 3, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Currency
       {
           get { return base.Currency; }
           set { base.Currency = value; }
       }

       /// <summary>
       /// CurrencyRate is the only decimal? property. The totals and balances further down are
       /// double?, so C# needs an explicit conversion in any arithmetic that mixes the rate with
       /// those amounts.
       /// </summary>
       [Sage.Common.Metadata.SMEDecimalProperty(Name = "CurrencyRate", Label = "Währungskurs", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new decimal? CurrencyRate
       {
           get { return base.CurrencyRate; }
           set { base.CurrencyRate = value; }
       }

       /// <summary>
       /// CollectiveAccount and the read-only CounterAccount further down both declare a width of
       /// 15, the same as DocumentNbr.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "CollectiveAccount", Label = "Sammelkonto", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string CollectiveAccount
       {
           get { return base.CollectiveAccount; }
           set { base.CollectiveAccount = value; }
       }

       /// <summary>
       /// Title through Contact form the main address block: each is an optional string, Title
       /// limited to 30 characters and the others to 50. The Ordering properties further down
       /// repeat the same field names and the same widths for the second address block.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "Title", Label = "Anrede", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Title
       {
           get { return base.Title; }
           set { base.Title = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Name", Label = "Name/Firmenname", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Name
       {
           get { return base.Name; }
           set { base.Name = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "FirstName", Label = "Vorname", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string FirstName
       {
           get { return base.FirstName; }
           set { base.FirstName = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Address1", Label = "Adresse 1", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Address1
       {
           get { return base.Address1; }
           set { base.Address1 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Address2", Label = "Adresse 2", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Address2
       {
           get { return base.Address2; }
           set { base.Address2 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Address3", Label = "Adresse 3", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Address3
       {
           get { return base.Address3; }
           set { base.Address3 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "ZipCode", Label = "Postleitzahl", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string ZipCode
       {
           get { return base.ZipCode; }
           set { base.ZipCode = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Town", Label = "Ort", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Town
       {
           get { return base.Town; }
           set { base.Town = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "Contact", Label = "Kontakt", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Contact
       {
           get { return base.Contact; }
           set { base.Contact = value; }
       }

       /// <summary>
       /// CtyCode is writable and limited to 3 characters, while CtyName after it is read-only.
       /// OrderingCtyCode and OrderingCtyName split the same way. This class does not fill either
       /// name from its code.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "CtyCode", Label = "Ländercode", IsLocalized = true, Precedence = 1, MaximumLength = 3, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string CtyCode
       {
           get { return base.CtyCode; }
           set { base.CtyCode = value; }
       }

       /// <summary>
       /// IsReadOnly is only a metadata flag here. The setter still forwards to base.CtyName, so
       /// code in this assembly can assign it; the flag is how the resource describes the field to
       /// whoever reads the metadata.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "CtyName", Label = "Land", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string CtyName
       {
           get { return base.CtyName; }
           set { base.CtyName = value; }
       }

       /// <summary>
       /// LangId is a writable nullable long. This class defines no set of allowed values for it.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "LangId", Label = "Sprache", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? LangId
       {
           get { return base.LangId; }
           set { base.LangId = value; }
       }

       /// <summary>
       /// Comment is the only string property whose attribute has no MaximumLength, so the metadata
       /// states no width limit for it.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "Comment", Label = "Kommentar", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Comment
       {
           get { return base.Comment; }
           set { base.Comment = value; }
       }

       /// <summary>
       /// BankPostAccountCode is writable and BankPostAccountMode is read-only; both allow 35
       /// characters. PaymentConditionCode and PaymentConditionText follow the same pattern of a
       /// writable code next to read-only text. The code here does not link the two members of
       /// either pair.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "BankPostAccountCode", Label = "Interne Zahlunsverbindung", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string BankPostAccountCode
       {
           get { return base.BankPostAccountCode; }
           set { base.BankPostAccountCode = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "BankPostAccountMode", Label = "Zahlungsart", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string BankPostAccountMode
       {
           get { return base.BankPostAccountMode; }
           set { base.BankPostAccountMode = value; }
       }

       /// <summary>
       /// EsrRefNbr is a string of up to 32 characters, not a number. Leading zeros and the exact
       /// character count are therefore kept as given.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "EsrRefNbr", Label = "ESR Referenznummer", IsLocalized = true, Precedence = 1, MaximumLength = 32, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string EsrRefNbr
       {
           get { return base.EsrRefNbr; }
           set { base.EsrRefNbr = value; }
       }

       /// <summary>
       /// The six Total properties and the two Balance properties are all read-only double? values,
       /// each with a Bc and an Mc variant. This class only passes them through and computes none
       /// of them. For example, nothing here checks TotalVatBc against TotalInclVatBc minus
       /// TotalExclVatBc.
       /// </summary>
       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalInclVatBc", Label = "Total", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalInclVatBc
       {
           get { return base.TotalInclVatBc; }
           set { base.TotalInclVatBc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalInclVatMc", Label = "Total HW", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalInclVatMc
       {
           get { return base.TotalInclVatMc; }
           set { base.TotalInclVatMc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalExclVatBc", Label = "Total exkl. MwSt.", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalExclVatBc
       {
           get { return base.TotalExclVatBc; }
           set { base.TotalExclVatBc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalExclVatMc", Label = "Total exkl. MwSt. HW", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalExclVatMc
       {
           get { return base.TotalExclVatMc; }
           set { base.TotalExclVatMc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalVatBc", Label = "Total MwSt.", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalVatBc
       {
           get { return base.TotalVatBc; }
           set { base.TotalVatBc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "TotalVatMc", Label = "Total MwSt. HW", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? TotalVatMc
       {
           get { return base.TotalVatMc; }
           set { base.TotalVatMc = value; }
       }

       /// <summary>
       /// DocTypDesc is a read-only string of up to 30 characters, next to the writable numeric
       /// DocTypId. The accessors here read and write each one on its own.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "DocTypDesc", Label = "Dokumententyp", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string DocTypDesc
       {
           get { return base.DocTypDesc; }
           set { base.DocTypDesc = value; }
       }

       /// <summary>
       /// CreateDate, CreatedBy and PrintDate are nullable and read-only. CreatedBy is a long?
       /// rather than a text field, unlike the writable Clerk string at the end.
       /// </summary>
       [Sage.Common.Metadata.SMEDateTimeProperty(Name = "CreateDate", Label = "Erfassungsdatum", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new DateTime? CreateDate
       {
           get { return base.CreateDate; }
           set { base.CreateDate = value; }
       }

       [Sage.Common.Metadata.SMELongProperty(Name = "CreatedBy", Label = "Erstellt von", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? CreatedBy
       {
           get { return base.CreatedBy; }
           set { base.CreatedBy = value; }
       }

       /// <summary>
       /// The balances use the same nullable double type as the totals, so a missing amount is
       /// reported as null rather than as zero.
       /// </summary>
       [Sage.Common.Metadata.SMEDoubleProperty(Name = "BalanceBc", Label = "Saldo", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? BalanceBc
       {
           get { return base.BalanceBc; }
           set { base.BalanceBc = value; }
       }

       [Sage.Common.Metadata.SMEDoubleProperty(Name = "BalanceMc", Label = "Saldo HW", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new double? BalanceMc
       {
           get { return base.BalanceMc; }
           set { base.BalanceMc = value; }
       }

       [Sage.Common.Metadata.SMEDateTimeProperty(Name = "PrintDate", Label = "Druckdatum", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new DateTime? PrintDate
       {
           get { return base.PrintDate; }
           set { base.PrintDate = value; }
       }

       /// <summary>
       /// VoucherText has the widest declared limit of any string here: 103 characters.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "VoucherText", Label = "Belegtext", IsLocalized = true, Precedence = 1, MaximumLength = 103, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string VoucherText
       {
           get { return base.VoucherText; }
           set { base.VoucherText = value; }
       }

       /// <summary>
       /// VoucherType is declared with MaximumLength = 1, so it holds a single character, and it is
       /// read-only. This class does not say what each character means.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "VoucherType", Label = "Belegtypcode", IsLocalized = true, Precedence = 1, MaximumLength = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string VoucherType
       {
           get { return base.VoucherType; }
           set { base.VoucherType = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "CounterAccount", Label = "Gegenkonto", IsLocalized = true, Precedence = 1, MaximumLength = 15, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string CounterAccount
       {
           get { return base.CounterAccount; }
           set { base.CounterAccount = value; }
       }

       /// <summary>
       /// ReferenceState is a read-only string of up to 30 characters, and this class assigns it no
       /// values of its own.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "ReferenceState", Label = "Übernehmestatus", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string ReferenceState
       {
           get { return base.ReferenceState; }
           set { base.ReferenceState = value; }
       }

       /// <summary>
       /// SupplierPaymentId and ExternalBankPostAccountID are both writable nullable longs. Nothing
       /// in this class requires one of them, or stops both from being set together.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "SupplierPaymentId", Label = "Zahlungsverb. Lieferant", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? SupplierPaymentId
       {
           get { return base.SupplierPaymentId; }
           set { base.SupplierPaymentId = value; }
       }

       /// <summary>
       /// PaymentConditionCode is limited to 5 characters. DueDate further down is a separate
       /// writable field and is not computed from this code here.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "PaymentConditionCode", Label = "Code Zahlungsbedingungen", IsLocalized = true, Precedence = 1, MaximumLength = 5, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string PaymentConditionCode
       {
           get { return base.PaymentConditionCode; }
           set { base.PaymentConditionCode = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "PaymentConditionText", Label = "Zahlungsbedingung", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string PaymentConditionText
       {
           get { return base.PaymentConditionText; }
           set { base.PaymentConditionText = value; }
       }

       /// <summary>
       /// IsDiffOrderingAddress is the only bool? property, and it is read-only while the Ordering
       /// fields after it are writable. This class does not tie those fields to the flag, so
       /// setting an Ordering field does not change the flag here.
       /// </summary>
       [Sage.Common.Metadata.SMEBoolProperty(Name = "IsDiffOrderingAddress", Label = "Abweichende Bestelladresse", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new bool? IsDiffOrderingAddress
       {
           get { return base.IsDiffOrderingAddress; }
           set { base.IsDiffOrderingAddress = value; }
       }

       /// <summary>
       /// OrderingTitle begins the second address block. Like the main block, it is limited to 30
       /// characters, and the names, addresses, zip code, town and contact that follow are limited
       /// to 50.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingTitle", Label = "Anrede Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 30, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingTitle
       {
           get { return base.OrderingTitle; }
           set { base.OrderingTitle = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingName", Label = "Name/Firmenname Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingName
       {
           get { return base.OrderingName; }
           set { base.OrderingName = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingFirstName", Label = "Vorname Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingFirstName
       {
           get { return base.OrderingFirstName; }
           set { base.OrderingFirstName = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingAddress1", Label = "Adresse 1 Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingAddress1
       {
           get { return base.OrderingAddress1; }
           set { base.OrderingAddress1 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingAddress2", Label = "Adresse 2 Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingAddress2
       {
           get { return base.OrderingAddress2; }
           set { base.OrderingAddress2 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingAddress3", Label = "Adresse 3 Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingAddress3
       {
           get { return base.OrderingAddress3; }
           set { base.OrderingAddress3 = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingZipCode", Label = "Postleitzahl Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingZipCode
       {
           get { return base.OrderingZipCode; }
           set { base.OrderingZipCode = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingTown", Label = "Ort Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingTown
       {
           get { return base.OrderingTown; }
           set { base.OrderingTown = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingContact", Label = "Kontakt Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingContact
       {
           get { return base.OrderingContact; }
           set { base.OrderingContact = value; }
       }

       /// <summary>
       /// OrderingCtyCode has the same 3-character limit as CtyCode. Its read-only companion
       /// OrderingCtyName also matches CtyName at 35.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingCtyCode", Label = "Ländercode Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 3, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingCtyCode
       {
           get { return base.OrderingCtyCode; }
           set { base.OrderingCtyCode = value; }
       }

       [Sage.Common.Metadata.SMEStringProperty(Name = "OrderingCtyName", Label = "Land Lieferadr.", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, IsReadOnly = true, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string OrderingCtyName
       {
           get { return base.OrderingCtyName; }
           set { base.OrderingCtyName = value; }
       }

       /// <summary>
       /// VatDisplay is a writable long?. This class does not define what its values mean.
       /// </summary>
       [Sage.Common.Metadata.SMELongProperty(Name = "VatDisplay", Label = "Anzeige MwSt", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? VatDisplay
       {
           get { return base.VatDisplay; }
           set { base.VatDisplay = value; }
       }

       /// <summary>
       /// VoucherNbrSupplier is a string of up to 35 characters. It is separate from both the
       /// numeric VoucherNbr and the 15-character DocumentNbr.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "VoucherNbrSupplier", Label = "OP-Nr. Lieferant", IsLocalized = true, Precedence = 1, MaximumLength = 35, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string VoucherNbrSupplier
       {
           get { return base.VoucherNbrSupplier; }
           set { base.VoucherNbrSupplier = value; }
       }

       /// <summary>
       /// DueDate is writable and nullable, unlike the read-only CreateDate and PrintDate. Together
       /// with VoucherDate it is one of the two dates a client can supply.
       /// </summary>
       [Sage.Common.Metadata.SMEDateTimeProperty(Name = "DueDate", Label = "Verfalldatum", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new DateTime? DueDate
       {
           get { return base.DueDate; }
           set { base.DueDate = value; }
       }

       [Sage.Common.Metadata.SMELongProperty(Name = "ExternalBankPostAccountID", Label = "Externe Zahlungsverb.-ID", IsLocalized = true, Precedence = 1, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new long? ExternalBankPostAccountID
       {
           get { return base.ExternalBankPostAccountID; }
           set { base.ExternalBankPostAccountID = value; }
       }

       /// <summary>
       /// Clerk is a writable string of up to 50 characters and is the last scalar field. It stores
       /// text, whereas CreatedBy stores a number.
       /// </summary>
       [Sage.Common.Metadata.SMEStringProperty(Name = "Clerk", Label = "Sachbearbeiter", IsLocalized = true, Precedence = 1, MaximumLength = 50, Nillable = true, IsMandatory = false, CanFilter = true, CanSort = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new string Clerk
       {
           get { return base.Clerk; }
           set { base.Clerk = value; }
       }

       /// <summary>
       /// The lines are exposed as a child collection of type SupplierDocumentLineFeed. MinOccurs =
       /// 0 allows a document with no lines, and IncludeByDefault = true marks the collection for
       /// inclusion by default. Like the scalar fields, the getter returns whatever the base
       /// property returns, and the setter hands any value, null included, to the base.
       /// </summary>
       [Sage.Common.Metadata.SMERelationshipProperty(Label = "SupplierDocumentLines", Name = "SupplierDocumentLines", Relationship = Sage.Common.Metadata.Model.RelationshipType.Child, Precedence = 1, MinOccurs = 0, IsCollection = true, IncludeByDefault = true, Namespace = "http://schemas.sage.com/ch/PelbeNix")]
       public new SupplierDocumentLineFeed SupplierDocumentLines
       {
           get { return base.SupplierDocumentLines; }
           set { base.SupplierDocumentLines = value; }
       }
   }
}
