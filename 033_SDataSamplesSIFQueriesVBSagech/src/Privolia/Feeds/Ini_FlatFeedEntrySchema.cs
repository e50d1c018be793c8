/*
 * Holds one Ini_Flat entry as a FeedEntry with five fields: two name strings, two short IDs and a
 * Value string. All five are marked IsMandatory and none is nillable. As in the other feed types,
 * a read returns the field, and a write calls the inherited SetProperty with the matching name
 * constant.
 */
namespace Sage.ch.Privolia.Feeds
{
    using global::Sage.Common.Metadata;
    using global::Sage.Common.Syndication;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [XmlType("Ini_Flat", Namespace="http://schemas.sage.com/ch/Privolia")]
    [global::System.ComponentModel.Browsable(false)]
    public class Ini_FlatFeedEntrySchema : FeedEntry
    {
        
        public const string PropertySection_Name = "Section_Name";
        
        public const string PropertyKey_Name = "Key_Name";
        
        public const string PropertySection_ID = "Section_ID";
        
        public const string PropertyKey_ID = "Key_ID";
        
        public const string PropertyValue = "Value";
        
        private string _Section_Name;
        
        private string _Key_Name;
        
        /// <summary>
        /// The two IDs are plain short rather than Nullable, so they can never be null. A new
        /// instance reads 0 for both until they are set, and null for the three strings, even
        /// though all five are mandatory.
        /// </summary>
        private short _Section_ID;
        
        private short _Key_ID;
        
        private string _Value;
        
        /// <summary>
        /// Kept public and parameterless for XmlSerializer.
        /// </summary>
        public Ini_FlatFeedEntrySchema()
        {
        }
        
        [SMEStringProperty(Label="Section_Name", Name="Section_Name", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string Section_Name
        {
            get
            {
                return this._Section_Name;
            }
            set
            {
                this.SetProperty(PropertySection_Name, ref this._Section_Name, value);
            }
        }
        
        [SMEStringProperty(Label="Key_Name", Name="Key_Name", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string Key_Name
        {
            get
            {
                return this._Key_Name;
            }
            set
            {
                this.SetProperty(PropertyKey_Name, ref this._Key_Name, value);
            }
        }
        
        /// <summary>
        /// A short holds only -32768 to 32767. Casting an int such as 40000 in an unchecked context
        /// wraps it to -25536.
        /// </summary>
        [SMEShortProperty(Label="Section_ID", Name="Section_ID", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual short Section_ID
        {
            get
            {
                return this._Section_ID;
            }
            set
            {
                this.SetProperty(PropertySection_ID, ref this._Section_ID, value);
            }
        }
        
        [SMEShortProperty(Label="Key_ID", Name="Key_ID", Namespace="http://schemas.sage.com/ch/Privolia", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual short Key_ID
        {
            get
            {
                return this._Key_ID;
            }
            set
            {
                this.SetProperty(PropertyKey_ID, ref this._Key_ID, value);
            }
        }
        
        /// <summary>
        /// Value is the only field here with length hints: MaximumLength 255 and AverageLength 127,
        /// which is 255 halved and rounded down.
        /// </summary>
        [SMEStringProperty(MaximumLength=255, Label="Value", AverageLength=127, Name="Value", Namespace="http://schemas.sage.com/ch/Privolia", DataType="string", CanSort=true, CanFilter=true, IsMandatory=true)]
        public virtual string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                // SetProperty gets the constant "Value", which matches the attribute's Name.
                this.SetProperty(PropertyValue, ref this._Value, value);
            }
        }
    }
}
