// Stand-in for the SData client library's metadata attributes (Sage.Common.Metadata, Sage.Common.Metadata.Model):
// they describe a feed entry's properties and resources; the stand-in carries the named values only.
using System;

namespace Sage.Common.Metadata.Model
{
    public enum RelationshipType
    {
        Aggregation,
        EntrySet,
        OneToMany,
        Children,
        ChildObject,
        Child
    }
}

namespace Sage.Common.Metadata
{
    using Sage.Common.Metadata.Model;

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public abstract class SMEPropertyAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Namespace { get; set; }
        public string DataType { get; set; }
        public int MaximumLength { get; set; }
        public int AverageLength { get; set; }
        public int Precedence { get; set; }
        public int MinOccurs { get; set; }
        public object Default { get; set; }
        public bool Nillable { get; set; }
        public bool CanSort { get; set; }
        public bool CanFilter { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsUniqueKey { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsLocalized { get; set; }
    }

    public class SMEStringPropertyAttribute : SMEPropertyAttribute { }
    public class SMELongPropertyAttribute : SMEPropertyAttribute { }
    public class SMEIntegerPropertyAttribute : SMEPropertyAttribute { }
    public class SMEShortPropertyAttribute : SMEPropertyAttribute { }
    public class SMEDoublePropertyAttribute : SMEPropertyAttribute { }
    public class SMEFloatPropertyAttribute : SMEPropertyAttribute { }
    public class SMEDecimalPropertyAttribute : SMEPropertyAttribute { }
    public class SMEBoolPropertyAttribute : SMEPropertyAttribute { }
    public class SMEDateTimePropertyAttribute : SMEPropertyAttribute { }

    public class SMERelationshipPropertyAttribute : SMEPropertyAttribute
    {
        public RelationshipType Relationship { get; set; }
        public bool IsCollection { get; set; }
        public bool IncludeByDefault { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public class SMEResourceAttribute : Attribute
    {
        public string PluralName { get; set; }
        public string Label { get; set; }
        public bool CanGet { get; set; }
        public bool CanPost { get; set; }
        public bool CanPut { get; set; }
        public bool CanDelete { get; set; }
        public bool CanPagePrevious { get; set; }
        public bool CanPageNext { get; set; }
        public bool CanPageIndex { get; set; }
    }
}
