namespace Infragistics.Documents.OfficeOpenXml.Core {
    internal enum OfficeApplication {
        Excel,
        Word
    }

    internal enum ST_ConformanceClass {
        transitional,
        strict
    }
}

namespace Infragistics.Documents.OfficeOpenXml.Core.PartManagers {
    /// <summary>
    /// Describes one XML part of an Office Open XML package: its content type, its part name in a given application and
    /// the relationship type that points to it.
    /// </summary>
    internal abstract class XmlPartManagerBase {
        public abstract string ContentType { get; }
        public abstract string GetPartName(OfficeApplication application);
        public abstract string GetRelationshipType(ST_ConformanceClass conformance);
        public abstract bool IsNumbered { get; }
    }
}

namespace Infragistics.Documents.OfficeOpenXml.Core.NamespaceDefinitions {
    internal enum ST_VectorBaseType {
        variant
    }

    internal interface IVariantValueContainer {
        void SetValue(object value, int index);
    }
}
