// The copies are embedded interop declarations ([TypeIdentifier], "no PIA"). The compiler hides such
// types from referencing assemblies, so the interop assemblies, which the parts reference, must not mark
// them with System.Runtime.InteropServices.TypeIdentifierAttribute. An attribute of the same name in
// the copies' own namespace is found first and leaves them plain, visible interop types.
namespace Interop.FibuSDK
{
    [System.AttributeUsage(System.AttributeTargets.Interface | System.AttributeTargets.Enum, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}

namespace SPIWRAP2
{
    [System.AttributeUsage(System.AttributeTargets.Interface | System.AttributeTargets.Enum, Inherited = false)]
    internal sealed class TypeIdentifierAttribute : System.Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }
}
