/*
 * Holds a fixed-length array of vector elements tagged with a base type, filled from a list or
 * slot by slot by index.
 */
namespace Infragistics.Documents.OfficeOpenXml.Core.NamespaceDefinitions
{
    using System.Collections.Generic;
    using System.Linq;

    internal class CT_Vector : IVariantValueContainer
    {
        public readonly ST_VectorBaseType BaseType;
        public readonly object[] Elements;

        public CT_Vector(
            int size, ST_VectorBaseType baseType = ST_VectorBaseType.variant )
        {
            this.BaseType = baseType;
            // Every slot starts null until SetValue fills it.
            this.Elements = new object[size];
        }

        public CT_Vector(
            List<object> elements, ST_VectorBaseType baseType = ST_VectorBaseType.variant )
        {
            this.BaseType = baseType;
            // Copies the list, so later changes to it leave Elements unchanged.
            this.Elements = elements.ToArray();
        }

        void IVariantValueContainer.SetValue( object value, int index )
        {
            // The index must lie within the size fixed at construction.
            this.Elements[ index ] = value;
        }
    }
}
