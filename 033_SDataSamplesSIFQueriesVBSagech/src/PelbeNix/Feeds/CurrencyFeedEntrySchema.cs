/*
 * Describes a currency record as a syndication feed entry. Each value lives in a private backing
 * field and is exposed through a virtual property. Each property's attribute carries the metadata
 * that describes the entry, such as length limits and the mandatory, nillable, sort and filter
 * flags. Every setter routes through the inherited SetProperty together with a matching name
 * constant. CurrencyRates links the currency to a feed of its rates, and the class holds no logic
 * beyond storing and assigning values.
 */
namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds
{
   using global::Sage.Common.Metadata;
   using global::Sage.Common.Metadata.Model;
   using global::Sage.Common.Syndication;
   using System;
   using System.ComponentModel;
   using System.Xml.Serialization;
   using System.Xml.Schema;

   /// <summary>
   /// XmlType fixes the serialized element name and namespace, so renaming the class leaves the XML
   /// unchanged; Browsable(false) hides the type from designer property grids.
   /// </summary>
   [XmlType("Currency", Namespace = "http://schemas.sage.com/ch/PelbeNix")]
   [Browsable(false)]
   public class CurrencyFeedEntrySchema : FeedEntry
   {
      #region Properties
      /// <summary>
      /// Name constants that the setters pass to SetProperty; each matches the Name value in its
      /// property's attribute, so changing one without the other makes the two disagree.
      /// </summary>
      public const string PropertyCode = "Code";
      public const string PropertyTitle = "Title";
      public const string PropertyLastDate = "LastDate";
      public const string PropertyLastRate = "LastRate";
      public const string PropertyMulRate = "MulRate";
      public const string PropertyUnit = "Unit";
      public const string PropertyRounding = "Rounding";
      public const string PropertyCurrencyRates = "CurrencyRates";
      #endregion

      #region Members
      /// <summary>
      /// The three nullable fields belong to the properties marked Nillable, while Unit and
      /// Rounding are plain value types that read as 0 until they are set.
      /// </summary>
      private string _Code;
      private string _Title;
      private Nullable<System.DateTime> _LastDate;
      private Nullable<float> _LastRate;
      private Nullable<bool> _MulRate;
      private long _Unit;
      private float _Rounding;
      private CurrencyRateFeed _CurrencyRates;
      #endregion

      #region Constructors
      /// <summary>
      /// XmlSerializer needs this parameterless constructor to create instances when deserializing;
      /// it initializes nothing, so every field keeps its default.
      /// </summary>
      public CurrencyFeedEntrySchema()
      {
      }
      #endregion

      #region Code Property
      /// <summary>
      /// Per the metadata, Code is the unique key, is mandatory and holds at most 3 characters.
      /// </summary>
      [SMEStringProperty(MaximumLength = (3), Label = @"Code", AverageLength = (1), Name = @"Code", Namespace = @"http://schemas.sage.com/ch/PelbeNix", DataType = @"string", CanSort = true, CanFilter = true, IsMandatory = true, IsUniqueKey = true, IsLocalized = true)]
      public virtual string Code
      {
         get {
            return _Code;
         }
         set {
            // The setter never writes the field itself; it passes the field by ref along with the
            // name constant, so any assignment happens inside SetProperty.
            this.SetProperty(PropertyCode, ref _Code, value);
         }
      }
      #endregion

      #region Title Property
      [SMEStringProperty(MaximumLength = (35), Label = @"Titel", AverageLength = (17), Name = @"Title", Namespace = @"http://schemas.sage.com/ch/PelbeNix", DataType = @"string", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
      public virtual string Title
      {
         get {
            return _Title;
         }
         set {
            this.SetProperty(PropertyTitle, ref _Title, value);
         }
      }
      #endregion

      #region LastDate Property
      /// <summary>
      /// The metadata marks LastDate read-only and nillable, yet its C# setter is public and works
      /// like the others.
      /// </summary>
      [SMEDateTimeProperty(Label = @"Datum letzter Kurs", Nillable = true, Name = @"LastDate", Namespace = @"http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
      public virtual System.Nullable<System.DateTime> LastDate
      {
         get {
            return _LastDate;
         }
         set {
            this.SetProperty(PropertyLastDate, ref _LastDate, value);
         }
      }
      #endregion

      #region LastRate Property
      [SMEFloatProperty(Label = @"Letzter Kurs", Nillable = true, Name = @"LastRate", Namespace = @"http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true, IsReadOnly = true)]
      public virtual System.Nullable<float> LastRate
      {
         get {
            return _LastRate;
         }
         set {
            this.SetProperty(PropertyLastRate, ref _LastRate, value);
         }
      }
      #endregion

      #region MulRate Property
      [SMEBoolProperty(Label = @"Multiplikatorsatz", Nillable = true, Name = @"MulRate", Namespace = @"http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsLocalized = true)]
      public virtual System.Nullable<bool> MulRate
      {
         get {
            return _MulRate;
         }
         set {
            this.SetProperty(PropertyMulRate, ref _MulRate, value);
         }
      }
      #endregion

      #region Unit Property
      /// <summary>
      /// Unit is mandatory in the metadata, but as a long it can never be null and reads 0 when
      /// unset.
      /// </summary>
      [SMELongProperty(Label = @"Einheit", Name = @"Unit", Namespace = @"http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
      public virtual long Unit
      {
         get {
            return _Unit;
         }
         set {
            this.SetProperty(PropertyUnit, ref _Unit, value);
         }
      }
      #endregion

      #region Rounding Property
      [SMEFloatProperty(Label = @"Rundung", Name = @"Rounding", Namespace = @"http://schemas.sage.com/ch/PelbeNix", CanSort = true, CanFilter = true, IsMandatory = true, IsLocalized = true)]
      public virtual float Rounding
      {
         get {
            return _Rounding;
         }
         set {
            this.SetProperty(PropertyRounding, ref _Rounding, value);
         }
      }
      #endregion

      #region CurrencyRates Navigation Property
      /// <summary>
      /// One-to-many navigation to this currency's rates, published as a gettable collection
      /// resource; it stays null until assigned, because the constructor creates no feed.
      /// </summary>
      [SMERelationshipProperty(Relationship = (RelationshipType.OneToMany), IsCollection = true, Label = @"Fremdwährungskurse", Name = @"CurrencyRates", Namespace = @"http://schemas.sage.com/ch/PelbeNix")]
      [SMEResource(CanGet = true, PluralName = @"CurrencyRates", Label = @"Fremdwährungskurse")]
      public virtual CurrencyRateFeed CurrencyRates
      {
         get {
            return _CurrencyRates;
         }
         set {
            this.SetProperty(PropertyCurrencyRates, ref _CurrencyRates, value);
         }
      }
      #endregion
   }
}
