/*
 * Fixes the package metadata for a pivot cache definition part: one content type, a part name only
 * for OfficeApplication.Excel, and a relationship type chosen by conformance class. Every member
 * is a sealed override, so concrete subclasses inherit these values and cannot change them.
 * IsNumbered returns true, which matches the (n) in the part-name pattern noted above the content
 * type.
 */
using Infragistics.Documents.OfficeOpenXml.Core;
using Infragistics.Documents.OfficeOpenXml.Core.PartManagers;

namespace Infragistics.Documents.OfficeOpenXml.Excel.PartManagers {
    internal abstract class PivotCacheDefinitionPartManager : XmlPartManagerBase {
        public const string BasePartNameInExcel = "/xl/pivotCache/pivotCacheDefinition.xml";
        /// <summary>
        /// See ECMA-376-1:2012 L.1.13.2 PivotCacheDefinitionPart (part name: /xl/pivotCache/pivotCacheDefinition(n).xml)
        /// and ECMA-376-1:2012 17.12.8 CT_PivotCacheDefinition
        /// </summary>
        public const string ContentTypeValue = "application/vnd.openxmlformats-officedocument.spreadsheetml.pivotCacheDefinition+xml";
        public const string RelationshipTypeValueTransitional = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/pivotCacheDefinition";
        public const string RelationshipTypeValueStrict = "http://purl.oclc.org/ooxml/officeDocument/relationships/pivotCacheDefinition";

        public sealed override string ContentType {
            get { return ContentTypeValue; }
        }

        public sealed override string GetPartName(OfficeApplication application) {
            switch (application) {
                case OfficeApplication.Excel:
                    return BasePartNameInExcel;
                default:
                    // Any other application yields null rather than a part name.
                    return null;
            }
        }

        public sealed override string GetRelationshipType(ST_ConformanceClass conformance) {
            switch (conformance) {
                case ST_ConformanceClass.transitional:
                    return RelationshipTypeValueTransitional;
                case ST_ConformanceClass.strict:
                    return RelationshipTypeValueStrict;
                // Unlisted conformance values fall back to the transitional relationship type, the
                // same result as transitional itself.
                default:
                    return RelationshipTypeValueTransitional;
            }
        }

        public sealed override bool IsNumbered {
            get { return true; }
        }
    }
}
