/*
 * Fixes the package metadata for the shared strings part: one content type, a single fixed part
 * name for OfficeApplication.Excel, and a relationship type chosen by conformance class. All
 * members are sealed overrides, so subclasses cannot change them. IsNumbered returns false, which
 * matches DefaultPartName carrying no number in it.
 */
using Infragistics.Documents.OfficeOpenXml.Core;
using Infragistics.Documents.OfficeOpenXml.Core.PartManagers;

namespace Infragistics.Documents.OfficeOpenXml.Excel.PartManagers {
    internal abstract class SharedStringsPartManager : XmlPartManagerBase {
        /// <summary>
        /// See ECMA-376-1:2012 L.1.9.2 SharedStringTablePart (part name: /xl/sharedStrings.xml)
        /// </summary>
        public const string ContentTypeValue = "application/vnd.openxmlformats-officedocument.spreadsheetml.sharedStrings+xml";
        public const string DefaultPartName = "/xl/sharedStrings.xml";
        public const string RelationshipTypeValueTransitional = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings";
        public const string RelationshipTypeValueStrict = "http://purl.oclc.org/ooxml/officeDocument/relationships/sharedStrings";

        public sealed override string ContentType {
            get { return ContentTypeValue; }
        }

        public sealed override string GetPartName(OfficeApplication application) {
            switch (application) {
                case OfficeApplication.Excel:
                    return DefaultPartName;
                default:
                    // Other applications get null instead of a part name.
                    return null;
            }
        }

        public sealed override string GetRelationshipType(ST_ConformanceClass conformance) {
            switch (conformance) {
                case ST_ConformanceClass.transitional:
                    return RelationshipTypeValueTransitional;
                case ST_ConformanceClass.strict:
                    return RelationshipTypeValueStrict;
                default:
                    // Values other than transitional and strict fall back to the transitional
                    // relationship type.
                    return RelationshipTypeValueTransitional;
            }
        }

        public sealed override bool IsNumbered {
            get { return false; }
        }
    }
}
