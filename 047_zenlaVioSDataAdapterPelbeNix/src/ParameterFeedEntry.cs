/*
 * Publishes one parameter record as a feed resource whose metadata is declared entirely through
 * attributes. The class-level attributes set the resource's capabilities and its XML type name.
 * Every property redeclares the same-named member of ParameterFeedEntry_Generated with `new` and
 * adds a property attribute giving its label, length limit, nullability, mandatory flag and
 * read-only flag. Each getter and setter forwards straight to the base member, so this class keeps
 * no state of its own and all values live in the base. Instances come either from the public
 * parameterless constructor or from the internal one, which passes a request and a ParameterRow to
 * the base.
 */
using Sage.Common.Metadata;
using zenlaVio.SData.Adapter.PelbeNix.Generated;
using System.Xml.Serialization;

using static zenlaVio.SDK.RD.Data.PelbeNix;
using Sage.Integration.Messaging.Model;

namespace zenlaVio.SData.Adapter.PelbeNix
{
    /// <summary>
    /// Declares GET and PUT as allowed and POST and DELETE as not allowed, so the metadata
    /// describes a resource that is read and updated but never created or removed. The three paging
    /// flags declare index, previous and next navigation across the feed. PluralName "Parameters"
    /// pairs with the XML type name "Parameter" declared below. The XML namespace here is the same
    /// string that every property attribute uses.
    /// </summary>
    [SMEResource(
         CanGet   = true,
         CanPost  = false,
         CanPut   = true,
         CanDelete= false,
         Label = "Grunddaten", 
         PluralName = "Parameters",
         CanPageIndex = true,
         CanPagePrevious = true, 
         CanPageNext = true         
     )]
    [XmlType(TypeName = "Parameter", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
    public class ParameterFeedEntry : ParameterFeedEntry_Generated
    {
        /// <summary>
        /// Standard constructor for this resource. Must be included!
        /// </summary>
        public ParameterFeedEntry()
            : base()
        {
        }

        /// <summary>
        /// Only code in this assembly can build an entry from a ParameterRow. Both arguments go
        /// unchanged to the base constructor, so any copying of row values has to happen there,
        /// because this class stores nothing. The public parameterless constructor is still needed
        /// because XmlSerializer can only create instances through one.
        /// </summary>
        internal ParameterFeedEntry(IRequest pRequest, ParameterRow pParameterRow)
            : base(pRequest, pParameterRow)
        {
        }
        /// <summary>
        /// All property attributes in this class share Precedence 1, IsLocalized, CanFilter and
        /// CanSort. What differs is the attribute kind, which follows the CLR type (string,
        /// DateTime?, long or long?, bool?), and the length, nullability, mandatory and read-only
        /// settings. Title allows up to 30 characters and may be null.
        /// </summary>
        [SMEStringProperty(
			Name = "Title",
			Label = "Anrede",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Title
        {
            // The property is declared with new rather than override, so code holding a
            // ParameterFeedEntry_Generated reference calls the base member directly. Both paths
            // reach the same storage and return the same value; only the attached metadata
            // differs.
            get
            {
                return base.Title;
            }
            // The setter stays public even though it only forwards, because XmlSerializer
            // serializes only public properties that have both a getter and a setter. It makes no
            // length or null check, so a 31-character title reaches the base unchanged despite the
            // limit of 30.
            set
            {
                base.Title = value;
            }
        }
/// <summary>
/// Name takes up to 50 characters, while Title above is capped at 30. Both are nillable and
/// optional.
/// </summary>
[SMEStringProperty(
			Name = "Name",
			Label = "Name/Firmenname",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
            }
        }
/// <summary>
/// FirstName is one of two string properties marked Nillable false and IsMandatory true, the other
/// being Town. The C# type is still string, so null can be assigned, and the setter below passes it
/// on without checking.
/// </summary>
[SMEStringProperty(
			Name = "FirstName",
			Label = "Vorname",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = false, 
			IsMandatory = true,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string FirstName
        {
            get
            {
                return base.FirstName;
            }
            // Any check against the mandatory flag has to happen outside this accessor, because
            // the setter accepts every value, including an empty string.
            set
            {
                base.FirstName = value;
            }
        }
/// <summary>
/// The three address lines have identical settings: each allows up to 50 characters and is
/// optional. Each line is stored in its own base member, and none of the accessors reads another
/// line.
/// </summary>
[SMEStringProperty(
			Name = "Address1",
			Label = "Adresse 1",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Address1
        {
            get
            {
                return base.Address1;
            }
            set
            {
                base.Address1 = value;
            }
        }
[SMEStringProperty(
			Name = "Address2",
			Label = "Adresse 2",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Address2
        {
            // Like every getter here, this returns the base value with no trimming or defaulting,
            // so an unset line may come back as null.
            get
            {
                return base.Address2;
            }
            set
            {
                base.Address2 = value;
            }
        }
[SMEStringProperty(
			Name = "Address3",
			Label = "Adresse 3",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Address3
        {
            get
            {
                return base.Address3;
            }
            set
            {
                base.Address3 = value;
            }
        }
/// <summary>
/// ZipCode is a string limited to 10 characters rather than a number, so leading zeros and
/// non-digit characters are kept exactly as assigned.
/// </summary>
[SMEStringProperty(
			Name = "ZipCode",
			Label = "PLZ",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 10,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string ZipCode
        {
            get
            {
                return base.ZipCode;
            }
            set
            {
                base.ZipCode = value;
            }
        }
/// <summary>
/// Town is mandatory and non-nillable in the metadata, like FirstName, and shares the 50-character
/// limit of the address lines.
/// </summary>
[SMEStringProperty(
			Name = "Town",
			Label = "Ort",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 50,
			Nillable = false, 
			IsMandatory = true,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Town
        {
            get
            {
                return base.Town;
            }
            set
            {
                base.Town = value;
            }
        }
/// <summary>
/// Kt has the tightest string limit in the class at 2 characters. A three-character value exceeds
/// the declared MaximumLength, yet the setter below would still forward it to the base.
/// </summary>
[SMEStringProperty(
			Name = "Kt",
			Label = "Kanton",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 2,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Kt
        {
            get
            {
                return base.Kt;
            }
            set
            {
                base.Kt = value;
            }
        }
/// <summary>
/// CtyCode allows 3 characters and is writable. CtyName, which follows, is flagged read-only, so of
/// the two country fields only the code is declared writable.
/// </summary>
[SMEStringProperty(
			Name = "CtyCode",
			Label = "Ländercode",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 3,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CtyCode
        {
            get
            {
                return base.CtyCode;
            }
            set
            {
                base.CtyCode = value;
            }
        }
/// <summary>
/// IsReadOnly exists only in the metadata. The setter below still exists and still forwards, which
/// keeps the property visible to XmlSerializer, since XmlSerializer skips properties that have no
/// public setter.
/// </summary>
[SMEStringProperty(
			Name = "CtyName",
			Label = "Land",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 35,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CtyName
        {
            get
            {
                return base.CtyName;
            }
            set
            {
                base.CtyName = value;
            }
        }
/// <summary>
/// Phone1, Phone2 and Mobile share a 30-character limit, while Fax further down allows 80.
/// </summary>
[SMEStringProperty(
			Name = "Phone1",
			Label = "Telefon 1",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Phone1
        {
            get
            {
                return base.Phone1;
            }
            set
            {
                base.Phone1 = value;
            }
        }
[SMEStringProperty(
			Name = "Phone2",
			Label = "Telefon 2",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Phone2
        {
            // Reads straight from the base with no formatting of the number, so whatever string
            // was stored is returned as is.
            get
            {
                return base.Phone2;
            }
            set
            {
                base.Phone2 = value;
            }
        }
[SMEStringProperty(
			Name = "Mobile",
			Label = "Mobiltelefon",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Mobile
        {
            get
            {
                return base.Mobile;
            }
            set
            {
                base.Mobile = value;
            }
        }
/// <summary>
/// EMail and Internet both allow 127 characters, the longest limit among the string properties in
/// this class.
/// </summary>
[SMEStringProperty(
			Name = "EMail",
			Label = "E-Mail",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 127,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string EMail
        {
            get
            {
                return base.EMail;
            }
            set
            {
                base.EMail = value;
            }
        }
/// <summary>
/// Fax allows 80 characters, far more than the 30 of the phone fields, but its accessors forward in
/// exactly the same way.
/// </summary>
[SMEStringProperty(
			Name = "Fax",
			Label = "Fax",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 80,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Fax
        {
            get
            {
                return base.Fax;
            }
            set
            {
                base.Fax = value;
            }
        }
[SMEStringProperty(
			Name = "Internet",
			Label = "Internet",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 127,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string Internet
        {
            get
            {
                return base.Internet;
            }
            set
            {
                base.Internet = value;
            }
        }
/// <summary>
/// PayUid is limited to 15 characters. It is a separate value from VatNbr below, and no accessor
/// links the two.
/// </summary>
[SMEStringProperty(
			Name = "PayUid",
			Label = "UID",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string PayUid
        {
            get
            {
                return base.PayUid;
            }
            set
            {
                base.PayUid = value;
            }
        }
/// <summary>
/// VatNbr allows 30 characters, twice the limit of PayUid.
/// </summary>
[SMEStringProperty(
			Name = "VatNbr",
			Label = "MwSt-Nummer",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string VatNbr
        {
            get
            {
                return base.VatNbr;
            }
            set
            {
                base.VatNbr = value;
            }
        }
/// <summary>
/// The six fiscal-year boundaries use SMEDateTimeProperty, which carries no MaximumLength, and are
/// typed DateTime?, so a missing date is null rather than DateTime.MinValue. All six are flagged
/// read-only in the metadata but keep public setters for serialization.
/// </summary>
[SMEDateTimeProperty(
			Name = "FyStartDtePrev",
			Label = "Beginn Vorjahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyStartDtePrev
        {
            // Callers must check HasValue before reading Value, because Value on a null
            // Nullable<DateTime> throws InvalidOperationException.
            get
            {
                return base.FyStartDtePrev;
            }
            set
            {
                base.FyStartDtePrev = value;
            }
        }
/// <summary>
/// Nothing in this class ties the end date to its start date. An end earlier than FyStartDtePrev
/// would be forwarded unchanged.
/// </summary>
[SMEDateTimeProperty(
			Name = "FyEndDtePrev",
			Label = "Ende Vorjahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyEndDtePrev
        {
            get
            {
                return base.FyEndDtePrev;
            }
            set
            {
                base.FyEndDtePrev = value;
            }
        }
/// <summary>
/// These are the current-year bounds, read-only in the metadata like the previous-year pair above.
/// </summary>
[SMEDateTimeProperty(
			Name = "FyStartDteCur",
			Label = "Beginn Geschäfsjahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyStartDteCur
        {
            get
            {
                return base.FyStartDteCur;
            }
            // Although the metadata marks this date read-only, the setter writes to the base like
            // any other.
            set
            {
                base.FyStartDteCur = value;
            }
        }
[SMEDateTimeProperty(
			Name = "FyEndDteCur",
			Label = "Ende Geschäftsjahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyEndDteCur
        {
            get
            {
                return base.FyEndDteCur;
            }
            set
            {
                base.FyEndDteCur = value;
            }
        }
/// <summary>
/// These are the following-year bounds, with the same settings as the previous-year and
/// current-year pairs.
/// </summary>
[SMEDateTimeProperty(
			Name = "FyStartDteNext",
			Label = "Beginn Folgejahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyStartDteNext
        {
            get
            {
                return base.FyStartDteNext;
            }
            set
            {
                base.FyStartDteNext = value;
            }
        }
[SMEDateTimeProperty(
			Name = "FyEndDteNext",
			Label = "Ende Folgejahr",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> FyEndDteNext
        {
            get
            {
                return base.FyEndDteNext;
            }
            set
            {
                base.FyEndDteNext = value;
            }
        }
/// <summary>
/// Unlike the six fiscal-year dates, PeriodStartDte and PeriodEndDte are not marked read-only, so
/// they form the one writable date range in this resource.
/// </summary>
[SMEDateTimeProperty(
			Name = "PeriodStartDte",
			Label = "Buchungen erlaubt von",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> PeriodStartDte
        {
            get
            {
                return base.PeriodStartDte;
            }
            set
            {
                base.PeriodStartDte = value;
            }
        }
/// <summary>
/// The accessors make no ordering check against PeriodStartDte. Each date is stored on its own, so
/// a start after the end passes through as given.
/// </summary>
[SMEDateTimeProperty(
			Name = "PeriodEndDte",
			Label = "Buchungen erlaubt bis",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<System.DateTime> PeriodEndDte
        {
            get
            {
                return base.PeriodEndDte;
            }
            set
            {
                base.PeriodEndDte = value;
            }
        }
/// <summary>
/// The numeric next-number counters are long?, so null means no value is set, which is distinct
/// from 0.
/// </summary>
[SMELongProperty(
			Name = "NextDacCode",
			Label = "Nächste Kundennummer",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextDacCode
        {
            get
            {
                return base.NextDacCode;
            }
            set
            {
                base.NextDacCode = value;
            }
        }
/// <summary>
/// This counter has the same settings as NextDacCode, and its accessors forward to its own base
/// member, so changing one counter never changes the other.
/// </summary>
[SMELongProperty(
			Name = "NextCacCode",
			Label = "Nächste Lieferantennummer",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextCacCode
        {
            get
            {
                return base.NextCacCode;
            }
            set
            {
                base.NextCacCode = value;
            }
        }
/// <summary>
/// The three voucher counters with the Ftr, Dtr and Ctr suffixes have NFY counterparts further down
/// with identical settings. Each of the six is a separate base value.
/// </summary>
[SMELongProperty(
			Name = "NextVouNbrFtr",
			Label = "Belegnr. Fibu",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrFtr
        {
            get
            {
                return base.NextVouNbrFtr;
            }
            set
            {
                base.NextVouNbrFtr = value;
            }
        }
/// <summary>
/// Because the type is long?, assigning null clears the counter in the base, whereas assigning 0
/// stores a real zero.
/// </summary>
[SMELongProperty(
			Name = "NextVouNbrDtr",
			Label = "Belegnr. Kunden",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrDtr
        {
            get
            {
                return base.NextVouNbrDtr;
            }
            set
            {
                base.NextVouNbrDtr = value;
            }
        }
[SMELongProperty(
			Name = "NextVouNbrCtr",
			Label = "Belegnr. Lieferanten",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrCtr
        {
            get
            {
                return base.NextVouNbrCtr;
            }
            set
            {
                base.NextVouNbrCtr = value;
            }
        }
/// <summary>
/// Unlike the long-typed counters around it, NextArtCode is a string capped at 30 characters. Any
/// arithmetic on it needs a conversion that these accessors do not perform.
/// </summary>
[SMEStringProperty(
			Name = "NextArtCode",
			Label = "Nächste Artikelnummer",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 30,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string NextArtCode
        {
            get
            {
                return base.NextArtCode;
            }
            set
            {
                base.NextArtCode = value;
            }
        }
/// <summary>
/// VatMode is the only long property declared non-nullable, which matches its Nillable false and
/// IsMandatory true settings. Reading it always yields a number, never null.
/// </summary>
[SMELongProperty(
			Name = "VatMode",
			Label = "MwSt-Methode",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = false, 
			IsMandatory = true,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new long VatMode
        {
            // Since the type is long, there is no null to signal absence, and an unset value reads
            // as whatever number the base holds.
            get
            {
                return base.VatMode;
            }
            set
            {
                base.VatMode = value;
            }
        }
/// <summary>
/// Account references such as this one are strings limited to 15 characters. The same limit applies
/// to the collective, offset, payment, adjustment and closing accounts further down.
/// </summary>
[SMEStringProperty(
			Name = "VatTransClient",
			Label = "Transit. Kto. Kunden",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string VatTransClient
        {
            get
            {
                return base.VatTransClient;
            }
            set
            {
                base.VatTransClient = value;
            }
        }
/// <summary>
/// The Db-prefixed group below largely mirrors the Cr-prefixed group further down, with the same
/// 15-character account limit and the same 5-character VAT code limit.
/// </summary>
[SMEStringProperty(
			Name = "DbAccColl",
			Label = "Sammelkonto.Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbAccColl
        {
            get
            {
                return base.DbAccColl;
            }
            set
            {
                base.DbAccColl = value;
            }
        }
[SMEStringProperty(
			Name = "DbAccSales",
			Label = "Gegenkonto Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbAccSales
        {
            get
            {
                return base.DbAccSales;
            }
            set
            {
                base.DbAccSales = value;
            }
        }
[SMEStringProperty(
			Name = "DbAccPmtDisc",
			Label = "Gegenkonto Skonto Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbAccPmtDisc
        {
            get
            {
                return base.DbAccPmtDisc;
            }
            set
            {
                base.DbAccPmtDisc = value;
            }
        }
/// <summary>
/// DbVatCode allows 5 characters, the same as CrVatCode.
/// </summary>
[SMEStringProperty(
			Name = "DbVatCode",
			Label = "MwSt-Code Verkauf",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 5,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbVatCode
        {
            get
            {
                return base.DbVatCode;
            }
            set
            {
                base.DbVatCode = value;
            }
        }
/// <summary>
/// DbPayDelayCode pairs with DbPayDelayText further down: the 7-character code is writable, while
/// the 35-character text is flagged read-only.
/// </summary>
[SMEStringProperty(
			Name = "DbPayDelayCode",
			Label = "Verfallcode Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 7,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbPayDelayCode
        {
            get
            {
                return base.DbPayDelayCode;
            }
            set
            {
                base.DbPayDelayCode = value;
            }
        }
[SMEStringProperty(
			Name = "CrAccColl",
			Label = "Sammelkonto Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrAccColl
        {
            get
            {
                return base.CrAccColl;
            }
            set
            {
                base.CrAccColl = value;
            }
        }
[SMEStringProperty(
			Name = "CrAccPurch",
			Label = "Gegenkonto Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrAccPurch
        {
            get
            {
                return base.CrAccPurch;
            }
            set
            {
                base.CrAccPurch = value;
            }
        }
[SMEStringProperty(
			Name = "CrAccPmtDisc",
			Label = "Gegenkonto Skonto Liefer.",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrAccPmtDisc
        {
            get
            {
                return base.CrAccPmtDisc;
            }
            set
            {
                base.CrAccPmtDisc = value;
            }
        }
[SMEStringProperty(
			Name = "CrVatCode",
			Label = "MwSt-Code Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 5,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrVatCode
        {
            get
            {
                return base.CrVatCode;
            }
            set
            {
                base.CrVatCode = value;
            }
        }
/// <summary>
/// RoundMode is long?, while VatMode is a non-nullable long, so of these two settings only
/// RoundMode can be absent.
/// </summary>
[SMELongProperty(
			Name = "RoundMode",
			Label = "Rundungsmodus",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> RoundMode
        {
            get
            {
                return base.RoundMode;
            }
            set
            {
                base.RoundMode = value;
            }
        }
/// <summary>
/// The boolean flags are bool?, which gives them three states. For null, both `== true` and `==
/// false` evaluate to false, so a null must not be read as false.
/// </summary>
[SMEBoolProperty(
			Name = "IsRoundingVisible",
			Label = "Rundung sichtbar",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> IsRoundingVisible
        {
            get
            {
                return base.IsRoundingVisible;
            }
            set
            {
                base.IsRoundingVisible = value;
            }
        }
[SMEStringProperty(
			Name = "DbAccPmt",
			Label = "Zahlungskonto Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbAccPmt
        {
            get
            {
                return base.DbAccPmt;
            }
            set
            {
                base.DbAccPmt = value;
            }
        }
/// <summary>
/// Nothing in this class consults IsModifNbr: every counter setter forwards its value whatever this
/// flag holds.
/// </summary>
[SMEBoolProperty(
			Name = "IsModifNbr",
			Label = "Nummerierungen änderbar",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> IsModifNbr
        {
            get
            {
                return base.IsModifNbr;
            }
            set
            {
                base.IsModifNbr = value;
            }
        }
/// <summary>
/// This text is read-only in the metadata, unlike DbPayDelayCode, which it accompanies.
/// </summary>
[SMEStringProperty(
			Name = "DbPayDelayText",
			Label = "Verfall",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 35,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbPayDelayText
        {
            get
            {
                return base.DbPayDelayText;
            }
            set
            {
                base.DbPayDelayText = value;
            }
        }
/// <summary>
/// FycAccount and FyoAccount are two independent 15-character account references with identical
/// settings.
/// </summary>
[SMEStringProperty(
			Name = "FycAccount",
			Label = "Konto GJ-Abschluss",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string FycAccount
        {
            get
            {
                return base.FycAccount;
            }
            set
            {
                base.FycAccount = value;
            }
        }
[SMEStringProperty(
			Name = "FyoAccount",
			Label = "Konto GJ-Eröffnung",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string FyoAccount
        {
            get
            {
                return base.FyoAccount;
            }
            set
            {
                base.FyoAccount = value;
            }
        }
/// <summary>
/// DebitText and CreditText allow 10 characters each and are stored separately.
/// </summary>
[SMEStringProperty(
			Name = "DebitText",
			Label = "Soll-Zeichen",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 10,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DebitText
        {
            get
            {
                return base.DebitText;
            }
            set
            {
                base.DebitText = value;
            }
        }
[SMEStringProperty(
			Name = "CreditText",
			Label = "Haben-Zeichen",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 10,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CreditText
        {
            get
            {
                return base.CreditText;
            }
            set
            {
                base.CreditText = value;
            }
        }
/// <summary>
/// DbAdjAcc has no Cr-prefixed counterpart in this class.
/// </summary>
[SMEStringProperty(
			Name = "DbAdjAcc",
			Label = "Verrechnungskonto",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string DbAdjAcc
        {
            get
            {
                return base.DbAdjAcc;
            }
            set
            {
                base.DbAdjAcc = value;
            }
        }
[SMEStringProperty(
			Name = "CrAccPmt",
			Label = "Zahlungskonto Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrAccPmt
        {
            get
            {
                return base.CrAccPmt;
            }
            set
            {
                base.CrAccPmt = value;
            }
        }
/// <summary>
/// The settings match DbPayDelayCode: the code is writable and limited to 7 characters, while
/// CrPayDelayText below is a read-only text of up to 35.
/// </summary>
[SMEStringProperty(
			Name = "CrPayDelayCode",
			Label = "Verfallcode Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 7,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrPayDelayCode
        {
            get
            {
                return base.CrPayDelayCode;
            }
            set
            {
                base.CrPayDelayCode = value;
            }
        }
/// <summary>
/// Like the other read-only properties, the read-only flag here is metadata only, and the setter
/// below still writes to the base.
/// </summary>
[SMEStringProperty(
			Name = "CrPayDelayText",
			Label = "Verfall Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 35,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CrPayDelayText
        {
            get
            {
                return base.CrPayDelayText;
            }
            set
            {
                base.CrPayDelayText = value;
            }
        }
/// <summary>
/// CollPiaCli and CollPiaSupp are parallel 15-character account references with identical settings.
/// </summary>
[SMEStringProperty(
			Name = "CollPiaCli",
			Label = "Sammelkto Kundenvorauszah",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CollPiaCli
        {
            get
            {
                return base.CollPiaCli;
            }
            set
            {
                base.CollPiaCli = value;
            }
        }
[SMEStringProperty(
			Name = "CollPiaSupp",
			Label = "Sammelkto Lief.-Vorauszah",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CollPiaSupp
        {
            get
            {
                return base.CollPiaSupp;
            }
            set
            {
                base.CollPiaSupp = value;
            }
        }
/// <summary>
/// This flag is bool? like the others, so the three states null, true and false are all stored as
/// given.
/// </summary>
[SMEBoolProperty(
			Name = "IsSameVouNbr",
			Label = "Gleiche Belegnr. f. Ausgl",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> IsSameVouNbr
        {
            get
            {
                return base.IsSameVouNbr;
            }
            set
            {
                base.IsSameVouNbr = value;
            }
        }
[SMEStringProperty(
			Name = "VatTransSuppl",
			Label = "Transit. Kto. Lieferanten",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 15,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string VatTransSuppl
        {
            get
            {
                return base.VatTransSuppl;
            }
            set
            {
                base.VatTransSuppl = value;
            }
        }
/// <summary>
/// Each Has-flag sits next to its PmtCond code, but the accessors do not link them. Setting
/// PmtCondSupp while HasPmtCondSupp is false or null is forwarded unchanged.
/// </summary>
[SMEBoolProperty(
			Name = "HasPmtCondSupp",
			Label = "Erw. Zahlungsbed. Lief.",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> HasPmtCondSupp
        {
            get
            {
                return base.HasPmtCondSupp;
            }
            set
            {
                base.HasPmtCondSupp = value;
            }
        }
/// <summary>
/// PmtCondSupp allows 5 characters, the same as PmtCondCli below.
/// </summary>
[SMEStringProperty(
			Name = "PmtCondSupp",
			Label = "Zahlungsbed. Lieferant",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 5,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string PmtCondSupp
        {
            get
            {
                return base.PmtCondSupp;
            }
            set
            {
                base.PmtCondSupp = value;
            }
        }
/// <summary>
/// This is the client-side counterpart of HasPmtCondSupp, with the same settings and the same lack
/// of coupling to its code.
/// </summary>
[SMEBoolProperty(
			Name = "HasPmtCondCli",
			Label = "Erw. Zahlungsbed. Kunde",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> HasPmtCondCli
        {
            get
            {
                return base.HasPmtCondCli;
            }
            set
            {
                base.HasPmtCondCli = value;
            }
        }
[SMEStringProperty(
			Name = "PmtCondCli",
			Label = "Zahlungsbed. Kunde",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 5,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string PmtCondCli
        {
            get
            {
                return base.PmtCondCli;
            }
            set
            {
                base.PmtCondCli = value;
            }
        }
/// <summary>
/// IsShowKst is a nullable flag like the other booleans, with no effect on any other accessor in
/// this class.
/// </summary>
[SMEBoolProperty(
			Name = "IsShowKst",
			Label = "KST/KTR anzeigen",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<bool> IsShowKst
        {
            get
            {
                return base.IsShowKst;
            }
            set
            {
                base.IsShowKst = value;
            }
        }
/// <summary>
/// The NFY counters repeat the Ftr, Dtr and Ctr voucher counters with identical metadata. They are
/// stored separately, so setting one pair member leaves the other untouched.
/// </summary>
[SMELongProperty(
			Name = "NextVouNbrFtrNFY",
			Label = "Belegnr. Fibu FJ",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrFtrNFY
        {
            get
            {
                return base.NextVouNbrFtrNFY;
            }
            set
            {
                base.NextVouNbrFtrNFY = value;
            }
        }
[SMELongProperty(
			Name = "NextVouNbrDtrNFY",
			Label = "Belegnr. Kunden FJ",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrDtrNFY
        {
            get
            {
                return base.NextVouNbrDtrNFY;
            }
            set
            {
                base.NextVouNbrDtrNFY = value;
            }
        }
[SMELongProperty(
			Name = "NextVouNbrCtrNFY",
			Label = "Belegnr. Lieferanten FJ",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> NextVouNbrCtrNFY
        {
            get
            {
                return base.NextVouNbrCtrNFY;
            }
            set
            {
                base.NextVouNbrCtrNFY = value;
            }
        }
/// <summary>
/// CurrencyCode allows 3 characters and, like CtyName and the payment-delay texts, is flagged
/// read-only while keeping a forwarding setter.
/// </summary>
[SMEStringProperty(
			Name = "CurrencyCode",
			Label = "Hauptwährung",
			IsLocalized = true, 
			Precedence = 1,
			MaximumLength = 3,
			Nillable = true, 
			IsMandatory = false,
			 IsReadOnly = true,
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new string CurrencyCode
        {
            get
            {
                return base.CurrencyCode;
            }
            set
            {
                base.CurrencyCode = value;
            }
        }
/// <summary>
/// VatAccounting is a long? setting like RoundMode, so it may be null, unlike VatMode, which must
/// always hold a number.
/// </summary>
[SMELongProperty(
			Name = "VatAccounting",
			Label = "MwSt-Abrechnungsart",
			IsLocalized = true, 
			Precedence = 1,
			Nillable = true, 
			IsMandatory = false,
			 
			CanFilter = true,
			CanSort = true,
			
			Namespace = "http://schemas.sage.com/ch/PelbeNix")]
        public new System.Nullable<long> VatAccounting
        {
            get
            {
                return base.VatAccounting;
            }
            set
            {
                base.VatAccounting = value;
            }
        }
    }
}
