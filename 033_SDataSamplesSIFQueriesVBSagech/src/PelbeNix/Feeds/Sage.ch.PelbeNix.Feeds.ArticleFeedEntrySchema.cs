namespace SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds {
    using global::System;
    using global::System.Collections.Generic;
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using global::System.Xml.Serialization;
    
    
    /// <summary>
    /// Defines the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema" />
    /// Sage Federal Module EntrySchema class for the Article feed.
    /// </summary>
    [global::System.ComponentModel.Browsable( false)]
    [global::System.Xml.Serialization.XmlType("Article", Namespace="http://schemas.sage.com/ch/PelbeNix")]
    public class ArticleFeedEntrySchema : global::Sage.Common.Syndication.FeedEntry
    {
        #region Constructors

        /// <summary>
        /// Defines the default constructor.
        /// </summary>
        public ArticleFeedEntrySchema()
            : base()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.ArticleNbr" />
        /// </summary>
        public const string PropertyArticleNbr = "ArticleNbr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.ArticleNbr" /> property.
        /// </summary>
        private string _ArticleNbr;

        /// <summary>
        /// Gets or sets the ArticleNbr.
        /// Artikelnr..
        /// </summary>
        /// <value>
        /// The value of the ArticleNbr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Artikelnr.", AverageLength=15, Name="ArticleNbr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true, IsUniqueKey=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string ArticleNbr
        {
            // Readers that match entries by article number depend on this getter. No other
            // property here carries the unique-key flag.
            get
            {
                // Returns the stored field as is. Before any value is set it is null, even though
                // the metadata marks the field mandatory.
                return this._ArticleNbr;
            }
            set
            {
                // The key value goes through SetProperty under the PropertyArticleNbr constant
                // rather than straight into the field, so renaming the property without updating
                // that constant leaves the two names out of step. The metadata marks this field
                // mandatory and a unique key, the only one in the class, and caps it at 30
                // characters. Nothing in this setter checks for null, empty, duplicate or overlong
                // values, so the feed data has to meet those rules before it arrives.
                this.SetProperty<string>(PropertyArticleNbr, ref this._ArticleNbr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextDe" />
        /// </summary>
        public const string PropertyTextDe = "TextDe";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextDe" /> property.
        /// </summary>
        private string _TextDe;

        /// <summary>
        /// Gets or sets the TextDe.
        /// Bezeichnung Deutsch.
        /// </summary>
        /// <value>
        /// The value of the TextDe.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung Deutsch", Nillable=true, AverageLength=25, Name="TextDe", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string TextDe
        {
            get
            {
                // Returns null when no German text was supplied. The attribute marks the field
                // nillable, so callers must handle null here.
                return this._TextDe;
            }
            set
            {
                // The string "TextDe" passed through PropertyTextDe must stay equal to the
                // property name and to the Name in the attribute. The metadata caps the value at
                // 50 characters, but this setter does not enforce that.
                this.SetProperty<string>(PropertyTextDe, ref this._TextDe, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextFr" />
        /// </summary>
        public const string PropertyTextFr = "TextFr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextFr" /> property.
        /// </summary>
        private string _TextFr;

        /// <summary>
        /// Gets or sets the TextFr.
        /// Bezeichnung Französisch.
        /// </summary>
        /// <value>
        /// The value of the TextFr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung Französisch", Nillable=true, AverageLength=25, Name="TextFr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string TextFr
        {
            get
            {
                // There is no fallback to another language. A missing French text comes back as
                // null rather than as TextDe.
                return this._TextFr;
            }
            set
            {
                // Routed through SetProperty with PropertyTextFr, like every setter in this class.
                // IsReadOnly in the attribute describes the feed field, but the setter itself is
                // still public.
                this.SetProperty<string>(PropertyTextFr, ref this._TextFr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextIt" />
        /// </summary>
        public const string PropertyTextIt = "TextIt";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextIt" /> property.
        /// </summary>
        private string _TextIt;

        /// <summary>
        /// Gets or sets the TextIt.
        /// Bezeichnung Italienisch.
        /// </summary>
        /// <value>
        /// The value of the TextIt.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung Italienisch", Nillable=true, AverageLength=25, Name="TextIt", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string TextIt
        {
            get
            {
                // Returns null when the Italian text is absent. There is no substitution from the
                // other language variants.
                return this._TextIt;
            }
            set
            {
                // Keep PropertyTextIt in step with the property name. The same 50-character
                // metadata limit applies as for the other Text fields.
                this.SetProperty<string>(PropertyTextIt, ref this._TextIt, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextEn" />
        /// </summary>
        public const string PropertyTextEn = "TextEn";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.TextEn" /> property.
        /// </summary>
        private string _TextEn;

        /// <summary>
        /// Gets or sets the TextEn.
        /// Bezeichnung Englisch.
        /// </summary>
        /// <value>
        /// The value of the TextEn.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung Englisch", Nillable=true, AverageLength=25, Name="TextEn", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string TextEn
        {
            get
            {
                // Null means no English text was supplied. Callers wanting a display value have to
                // choose their own fallback.
                return this._TextEn;
            }
            set
            {
                // Uses the PropertyTextEn constant. A typo in that constant would report the
                // change under a different name from the property.
                this.SetProperty<string>(PropertyTextEn, ref this._TextEn, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2De" />
        /// </summary>
        public const string PropertyText2De = "Text2De";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2De" /> property.
        /// </summary>
        private string _Text2De;

        /// <summary>
        /// Gets or sets the Text2De.
        /// Bezeichnung 2 Deutsch.
        /// </summary>
        /// <value>
        /// The value of the Text2De.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 2 Deutsch", Nillable=true, AverageLength=25, Name="Text2De", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text2De
        {
            get
            {
                // The second text line is held independently of TextDe. The getter never combines
                // the two.
                return this._Text2De;
            }
            set
            {
                // Stored through SetProperty with PropertyText2De. The metadata gives 50
                // characters as the maximum and 25 as the average length.
                this.SetProperty<string>(PropertyText2De, ref this._Text2De, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2Fr" />
        /// </summary>
        public const string PropertyText2Fr = "Text2Fr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2Fr" /> property.
        /// </summary>
        private string _Text2Fr;

        /// <summary>
        /// Gets or sets the Text2Fr.
        /// Bezeichnung 2 Französisch.
        /// </summary>
        /// <value>
        /// The value of the Text2Fr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 2 Französisch", Nillable=true, AverageLength=25, Name="Text2Fr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text2Fr
        {
            get
            {
                // Returns null when absent, the same as the first text line.
                return this._Text2Fr;
            }
            set
            {
                // Uses the PropertyText2Fr constant, which must match the property name exactly.
                this.SetProperty<string>(PropertyText2Fr, ref this._Text2Fr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2It" />
        /// </summary>
        public const string PropertyText2It = "Text2It";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2It" /> property.
        /// </summary>
        private string _Text2It;

        /// <summary>
        /// Gets or sets the Text2It.
        /// Bezeichnung 2 Italienisch.
        /// </summary>
        /// <value>
        /// The value of the Text2It.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 2 Italienisch", Nillable=true, AverageLength=25, Name="Text2It", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text2It
        {
            get
            {
                // Returns null when no second Italian line exists.
                return this._Text2It;
            }
            set
            {
                // Uses the PropertyText2It constant. The 50-character limit is metadata only.
                this.SetProperty<string>(PropertyText2It, ref this._Text2It, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2En" />
        /// </summary>
        public const string PropertyText2En = "Text2En";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text2En" /> property.
        /// </summary>
        private string _Text2En;

        /// <summary>
        /// Gets or sets the Text2En.
        /// Bezeichnung 2 Englisch.
        /// </summary>
        /// <value>
        /// The value of the Text2En.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 2 Englisch", Nillable=true, AverageLength=25, Name="Text2En", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text2En
        {
            get
            {
                // Returns null when no second English line exists.
                return this._Text2En;
            }
            set
            {
                // Uses the PropertyText2En constant.
                this.SetProperty<string>(PropertyText2En, ref this._Text2En, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3De" />
        /// </summary>
        public const string PropertyText3De = "Text3De";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3De" /> property.
        /// </summary>
        private string _Text3De;

        /// <summary>
        /// Gets or sets the Text3De.
        /// Bezeichnung 3 Deutsch.
        /// </summary>
        /// <value>
        /// The value of the Text3De.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 3 Deutsch", Nillable=true, AverageLength=25, Name="Text3De", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text3De
        {
            get
            {
                // The third text line is also held independently. The getter does not join Text,
                // Text2 and Text3.
                return this._Text3De;
            }
            set
            {
                // Uses the PropertyText3De constant. The 50-character cap is declared in the
                // attribute and not checked here.
                this.SetProperty<string>(PropertyText3De, ref this._Text3De, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3Fr" />
        /// </summary>
        public const string PropertyText3Fr = "Text3Fr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3Fr" /> property.
        /// </summary>
        private string _Text3Fr;

        /// <summary>
        /// Gets or sets the Text3Fr.
        /// Bezeichnung 3 Französisch.
        /// </summary>
        /// <value>
        /// The value of the Text3Fr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 3 Französisch", Nillable=true, AverageLength=25, Name="Text3Fr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text3Fr
        {
            get
            {
                // Returns null when absent.
                return this._Text3Fr;
            }
            set
            {
                // Uses the PropertyText3Fr constant, which must stay identical to the property
                // name.
                this.SetProperty<string>(PropertyText3Fr, ref this._Text3Fr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3It" />
        /// </summary>
        public const string PropertyText3It = "Text3It";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3It" /> property.
        /// </summary>
        private string _Text3It;

        /// <summary>
        /// Gets or sets the Text3It.
        /// Bezeichnung 3 Italienisch.
        /// </summary>
        /// <value>
        /// The value of the Text3It.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 3 Italienisch", Nillable=true, AverageLength=25, Name="Text3It", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text3It
        {
            get
            {
                // Returns null when absent.
                return this._Text3It;
            }
            set
            {
                // Uses the PropertyText3It constant.
                this.SetProperty<string>(PropertyText3It, ref this._Text3It, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3En" />
        /// </summary>
        public const string PropertyText3En = "Text3En";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.Text3En" /> property.
        /// </summary>
        private string _Text3En;

        /// <summary>
        /// Gets or sets the Text3En.
        /// Bezeichnung 3 Englisch.
        /// </summary>
        /// <value>
        /// The value of the Text3En.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=50, Label="Bezeichnung 3 Englisch", Nillable=true, AverageLength=25, Name="Text3En", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string Text3En
        {
            get
            {
                // Returns null when absent.
                return this._Text3En;
            }
            set
            {
                // Uses the PropertyText3En constant.
                this.SetProperty<string>(PropertyText3En, ref this._Text3En, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionDe" />
        /// </summary>
        public const string PropertyDescriptionDe = "DescriptionDe";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionDe" /> property.
        /// </summary>
        private string _DescriptionDe;

        /// <summary>
        /// Gets or sets the DescriptionDe.
        /// Beschreibung Deutsch.
        /// </summary>
        /// <value>
        /// The value of the DescriptionDe.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Beschreibung Deutsch", Nillable=true, Name="DescriptionDe", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DescriptionDe
        {
            get
            {
                // Unlike the Text and Unit fields, the description attributes declare no
                // MaximumLength or AverageLength. Values of any length pass through this getter
                // unchanged, and null means no description.
                return this._DescriptionDe;
            }
            set
            {
                // Uses the PropertyDescriptionDe constant. Nothing here truncates or trims long
                // text.
                this.SetProperty<string>(PropertyDescriptionDe, ref this._DescriptionDe, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionFr" />
        /// </summary>
        public const string PropertyDescriptionFr = "DescriptionFr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionFr" /> property.
        /// </summary>
        private string _DescriptionFr;

        /// <summary>
        /// Gets or sets the DescriptionFr.
        /// Beschreibung Französisch.
        /// </summary>
        /// <value>
        /// The value of the DescriptionFr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Beschreibung Französisch", Nillable=true, Name="DescriptionFr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DescriptionFr
        {
            get
            {
                // Returns null when no French description exists. There is no length cap in the
                // metadata.
                return this._DescriptionFr;
            }
            set
            {
                // Uses the PropertyDescriptionFr constant.
                this.SetProperty<string>(PropertyDescriptionFr, ref this._DescriptionFr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionIt" />
        /// </summary>
        public const string PropertyDescriptionIt = "DescriptionIt";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionIt" /> property.
        /// </summary>
        private string _DescriptionIt;

        /// <summary>
        /// Gets or sets the DescriptionIt.
        /// Beshreibung Italienisch.
        /// </summary>
        /// <value>
        /// The value of the DescriptionIt.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Beshreibung Italienisch", Nillable=true, Name="DescriptionIt", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DescriptionIt
        {
            get
            {
                // Returns null when no Italian description exists.
                return this._DescriptionIt;
            }
            set
            {
                // Uses the PropertyDescriptionIt constant. The label text in the attribute is
                // separate from this name and does not need to match it.
                this.SetProperty<string>(PropertyDescriptionIt, ref this._DescriptionIt, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionEn" />
        /// </summary>
        public const string PropertyDescriptionEn = "DescriptionEn";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.DescriptionEn" /> property.
        /// </summary>
        private string _DescriptionEn;

        /// <summary>
        /// Gets or sets the DescriptionEn.
        /// Beschreibung Englisch.
        /// </summary>
        /// <value>
        /// The value of the DescriptionEn.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(Label="Beschreibung Englisch", Nillable=true, Name="DescriptionEn", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string DescriptionEn
        {
            get
            {
                // Returns null when no English description exists.
                return this._DescriptionEn;
            }
            set
            {
                // Uses the PropertyDescriptionEn constant.
                this.SetProperty<string>(PropertyDescriptionEn, ref this._DescriptionEn, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitDe" />
        /// </summary>
        public const string PropertyUnitDe = "UnitDe";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitDe" /> property.
        /// </summary>
        private string _UnitDe;

        /// <summary>
        /// Gets or sets the UnitDe.
        /// Mengeneinheit Deutsch.
        /// </summary>
        /// <value>
        /// The value of the UnitDe.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mengeneinheit Deutsch", Nillable=true, AverageLength=15, Name="UnitDe", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string UnitDe
        {
            get
            {
                // Unit names are capped at 30 characters in the metadata, with 15 as the average.
                // Null means no unit was given in this language.
                return this._UnitDe;
            }
            set
            {
                // Uses the PropertyUnitDe constant. The length cap is not enforced by this setter.
                this.SetProperty<string>(PropertyUnitDe, ref this._UnitDe, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitFr" />
        /// </summary>
        public const string PropertyUnitFr = "UnitFr";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitFr" /> property.
        /// </summary>
        private string _UnitFr;

        /// <summary>
        /// Gets or sets the UnitFr.
        /// Mengeneinheit Französisch.
        /// </summary>
        /// <value>
        /// The value of the UnitFr.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mengeneinheit Französisch", Nillable=true, AverageLength=15, Name="UnitFr", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string UnitFr
        {
            get
            {
                // Returns null when absent, with no fallback to UnitDe.
                return this._UnitFr;
            }
            set
            {
                // Uses the PropertyUnitFr constant.
                this.SetProperty<string>(PropertyUnitFr, ref this._UnitFr, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitIt" />
        /// </summary>
        public const string PropertyUnitIt = "UnitIt";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitIt" /> property.
        /// </summary>
        private string _UnitIt;

        /// <summary>
        /// Gets or sets the UnitIt.
        /// Mengeneinheit Italienisch.
        /// </summary>
        /// <value>
        /// The value of the UnitIt.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mengeneinheit Italienisch", Nillable=true, AverageLength=15, Name="UnitIt", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string UnitIt
        {
            get
            {
                // Returns null when absent.
                return this._UnitIt;
            }
            set
            {
                // Uses the PropertyUnitIt constant.
                this.SetProperty<string>(PropertyUnitIt, ref this._UnitIt, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitEn" />
        /// </summary>
        public const string PropertyUnitEn = "UnitEn";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.UnitEn" /> property.
        /// </summary>
        private string _UnitEn;

        /// <summary>
        /// Gets or sets the UnitEn.
        /// Mengeneinheit Englisch.
        /// </summary>
        /// <value>
        /// The value of the UnitEn.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=30, Label="Mengeneinheit Englisch", Nillable=true, AverageLength=15, Name="UnitEn", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string UnitEn
        {
            get
            {
                // Returns null when absent.
                return this._UnitEn;
            }
            set
            {
                // Uses the PropertyUnitEn constant.
                this.SetProperty<string>(PropertyUnitEn, ref this._UnitEn, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.IsSalesPriceInclVat" />
        /// </summary>
        public const string PropertyIsSalesPriceInclVat = "IsSalesPriceInclVat";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.IsSalesPriceInclVat" /> property.
        /// </summary>
        private bool? _IsSalesPriceInclVat;

        /// <summary>
        /// Gets or sets the IsSalesPriceInclVat.
        /// Inkl. MwSt. Verkauf.
        /// </summary>
        /// <value>
        /// The value of the IsSalesPriceInclVat.
        /// </value>
        [global::Sage.Common.Metadata.SMEBoolPropertyAttribute(Label="Inkl. MwSt. Verkauf", Nillable=true, Name="IsSalesPriceInclVat", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual bool? IsSalesPriceInclVat
        {
            get
            {
                // This flag has three states: true, false, or null when the feed gave no value.
                // Treating null as false would wrongly claim that a price excludes tax.
                return this._IsSalesPriceInclVat;
            }
            set
            {
                // SetProperty is called with the nullable type bool?, so null can be stored. This
                // property does not recalculate any price field.
                this.SetProperty<bool?>(PropertyIsSalesPriceInclVat, ref this._IsSalesPriceInclVat, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMc" />
        /// </summary>
        public const string PropertySalesPriceMc = "SalesPriceMc";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMc" /> property.
        /// </summary>
        private double? _SalesPriceMc;

        /// <summary>
        /// Gets or sets the SalesPriceMc.
        /// Verkaufspreis.
        /// </summary>
        /// <value>
        /// The value of the SalesPriceMc.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Verkaufspreis", Nillable=true, Name="SalesPriceMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? SalesPriceMc
        {
            get
            {
                // Returns null when no price was supplied, which is different from a price of 0.
                // Its relation to IsSalesPriceInclVat is not enforced here.
                return this._SalesPriceMc;
            }
            set
            {
                // Stored as a nullable double, so amounts carry binary floating-point rounding.
                // For example, 0.1 plus 0.2 gives 0.30000000000000004, so round before comparing
                // or summing amounts.
                this.SetProperty<double?>(PropertySalesPriceMc, ref this._SalesPriceMc, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMcExclVat" />
        /// </summary>
        public const string PropertySalesPriceMcExclVat = "SalesPriceMcExclVat";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMcExclVat" /> property.
        /// </summary>
        private double? _SalesPriceMcExclVat;

        /// <summary>
        /// Gets or sets the SalesPriceMcExclVat.
        /// Verkaufspreis exkl. MwSt..
        /// </summary>
        /// <value>
        /// The value of the SalesPriceMcExclVat.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Verkaufspreis exkl. MwSt.", Nillable=true, Name="SalesPriceMcExclVat", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? SalesPriceMcExclVat
        {
            get
            {
                // The amount excluding tax is held separately and is never derived from the
                // including-tax value in this class. Either one can be null while the other is
                // set.
                return this._SalesPriceMcExclVat;
            }
            set
            {
                // Uses the PropertySalesPriceMcExclVat constant. No consistency check against
                // SalesPriceMcInclVat takes place here.
                this.SetProperty<double?>(PropertySalesPriceMcExclVat, ref this._SalesPriceMcExclVat, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMcInclVat" />
        /// </summary>
        public const string PropertySalesPriceMcInclVat = "SalesPriceMcInclVat";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesPriceMcInclVat" /> property.
        /// </summary>
        private double? _SalesPriceMcInclVat;

        /// <summary>
        /// Gets or sets the SalesPriceMcInclVat.
        /// Verkaufspreis inkl. MwSt..
        /// </summary>
        /// <value>
        /// The value of the SalesPriceMcInclVat.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Verkaufspreis inkl. MwSt.", Nillable=true, Name="SalesPriceMcInclVat", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? SalesPriceMcInclVat
        {
            get
            {
                // The amount including tax is also held independently. If both prices are set, any
                // difference between them comes from the source data, not from a calculation here.
                return this._SalesPriceMcInclVat;
            }
            set
            {
                // Uses the PropertySalesPriceMcInclVat constant. The double rounding noted for
                // SalesPriceMc applies here too.
                this.SetProperty<double?>(PropertySalesPriceMcInclVat, ref this._SalesPriceMcInclVat, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesAccountCode" />
        /// </summary>
        public const string PropertySalesAccountCode = "SalesAccountCode";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesAccountCode" /> property.
        /// </summary>
        private string _SalesAccountCode;

        /// <summary>
        /// Gets or sets the SalesAccountCode.
        /// Ertragskonto.
        /// </summary>
        /// <value>
        /// The value of the SalesAccountCode.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=15, Label="Ertragskonto", Nillable=true, AverageLength=7, Name="SalesAccountCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string SalesAccountCode
        {
            get
            {
                // The account code is a string, not a number, so any leading zeros are kept. The
                // metadata caps it at 15 characters.
                return this._SalesAccountCode;
            }
            set
            {
                // Uses the PropertySalesAccountCode constant. The length cap is not enforced here.
                this.SetProperty<string>(PropertySalesAccountCode, ref this._SalesAccountCode, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesVatCode" />
        /// </summary>
        public const string PropertySalesVatCode = "SalesVatCode";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesVatCode" /> property.
        /// </summary>
        private string _SalesVatCode;

        /// <summary>
        /// Gets or sets the SalesVatCode.
        /// MwSt-Code Ertrag.
        /// </summary>
        /// <value>
        /// The value of the SalesVatCode.
        /// </value>
        [global::Sage.Common.Metadata.SMEStringPropertyAttribute(MaximumLength=5, Label="MwSt-Code Ertrag", Nillable=true, AverageLength=2, Name="SalesVatCode", Namespace="http://schemas.sage.com/ch/PelbeNix", DataType="string", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual string SalesVatCode
        {
            get
            {
                // The tax code is limited to 5 characters in the metadata, with 2 as the average.
                // Null means no code was given.
                return this._SalesVatCode;
            }
            set
            {
                // Uses the PropertySalesVatCode constant.
                this.SetProperty<string>(PropertySalesVatCode, ref this._SalesVatCode, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesAllowancePercent" />
        /// </summary>
        public const string PropertySalesAllowancePercent = "SalesAllowancePercent";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesAllowancePercent" /> property.
        /// </summary>
        private double? _SalesAllowancePercent;

        /// <summary>
        /// Gets or sets the SalesAllowancePercent.
        /// Rabatt %.
        /// </summary>
        /// <value>
        /// The value of the SalesAllowancePercent.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Rabatt %", Nillable=true, Name="SalesAllowancePercent", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? SalesAllowancePercent
        {
            get
            {
                // Null means no discount value was supplied, which is not the same as 0. The scale
                // of the percentage is not fixed by this class.
                return this._SalesAllowancePercent;
            }
            set
            {
                // Uses the PropertySalesAllowancePercent constant. No range check is applied, so
                // negative values or values above 100 would be stored as given.
                this.SetProperty<double?>(PropertySalesAllowancePercent, ref this._SalesAllowancePercent, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesTurnoverMc" />
        /// </summary>
        public const string PropertySalesTurnoverMc = "SalesTurnoverMc";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.SalesTurnoverMc" /> property.
        /// </summary>
        private double? _SalesTurnoverMc;

        /// <summary>
        /// Gets or sets the SalesTurnoverMc.
        /// Umsatz Verkauf HW.
        /// </summary>
        /// <value>
        /// The value of the SalesTurnoverMc.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Umsatz Verkauf HW", Nillable=true, Name="SalesTurnoverMc", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? SalesTurnoverMc
        {
            get
            {
                // A nullable double: null means no turnover figure, which is distinct from zero
                // turnover.
                return this._SalesTurnoverMc;
            }
            set
            {
                // Uses the PropertySalesTurnoverMc constant. This turnover is not derived from
                // price times quantity anywhere in this class.
                this.SetProperty<double?>(PropertySalesTurnoverMc, ref this._SalesTurnoverMc, value);
            }
        }

        /// <summary>
        /// Defines the property name for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.QuantitySold" />
        /// </summary>
        public const string PropertyQuantitySold = "QuantitySold";

        /// <summary>
        /// The private member for the <see cref="SData.Samples.SIF.Queries.VB.Sage.ch.PelbeNix.Feeds.ArticleFeedEntrySchema.QuantitySold" /> property.
        /// </summary>
        private double? _QuantitySold;

        /// <summary>
        /// Gets or sets the QuantitySold.
        /// Verkaufte Menge.
        /// </summary>
        /// <value>
        /// The value of the QuantitySold.
        /// </value>
        [global::Sage.Common.Metadata.SMEDoublePropertyAttribute(Label="Verkaufte Menge", Nillable=true, Name="QuantitySold", Namespace="http://schemas.sage.com/ch/PelbeNix", CanSort=true, CanFilter=true, IsLocalized=true, IsReadOnly=true)]
        public virtual double? QuantitySold
        {
            get
            {
                // The quantity sold is a double, so fractional quantities such as 2.5 are
                // representable. Null means no figure was supplied.
                return this._QuantitySold;
            }
            set
            {
                // Uses the PropertyQuantitySold constant. No sign or range check is applied.
                this.SetProperty<double?>(PropertyQuantitySold, ref this._QuantitySold, value);
            }
        }
        #endregion
    }
}
