namespace Infragistics.Documents.OfficeOpenXml.Word.PartManagers
{
	using Infragistics.Documents.OfficeOpenXml.Core;
	using Infragistics.Documents.OfficeOpenXml.Core.PartManagers;

	internal abstract class StylesPartManager : XmlPartManagerBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="StylesPartManager"/> class.
		/// </summary>
		protected StylesPartManager()
		{
		}

		/// <summary>
		/// Sealed overrides below keep derived managers from changing the content type, part name
		/// or relationship type.
		/// </summary>
		public const string ContentTypeValue = "application/vnd.openxmlformats-officedocument.wordprocessingml.styles+xml"; 
		public sealed override string ContentType
		{
			get { return ContentTypeValue; }
		}

		public const string DefaultPartName = "/word/styles.xml";
		public sealed override string GetPartName( OfficeApplication application )
		{
			// Only Word has a styles part name here; callers must handle null for every other
			// application.
			switch ( application )
			{
				case OfficeApplication.Word:
					return DefaultPartName;
				default:
					// If in an unmanaged part, we don't know which part
					// name to use
					return null;
			}
		}

		public const string RelationshipTypeValueTransitional = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles"; 
		public const string RelationshipTypeValueStrict = "http://purl.oclc.org/ooxml/officeDocument/relationships/styles"; 
		public sealed override string GetRelationshipType( ST_ConformanceClass conformance )
		{
			switch ( conformance )
			{
				case ST_ConformanceClass.transitional:
					return RelationshipTypeValueTransitional;
				case ST_ConformanceClass.strict:
					return RelationshipTypeValueStrict;
				// If in an unmanaged part, we don't know which document type
				// to use, so use our default
				default:
					// Any conformance value other than strict falls back to the transitional
					// relationship type.
					return RelationshipTypeValueTransitional;
			}
		}

		public override bool IsNumbered
		{
			get { return false; }
		}
	}
}
