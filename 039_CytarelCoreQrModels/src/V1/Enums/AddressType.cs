namespace Cytarel.Core.Qr.Models.V1.Enums
{
    /// <summary>
    /// Derived from which address fields are filled; member order fixes the underlying integer
    /// values.
    /// </summary>
    public enum AddressType
    {
        /// <summary>
        ///     value if the types on the iban class is null or empty
        /// </summary>
        Undetermined,

        /// <summary>
        ///     if the street or housenumber are non-empty the Address Type is definitely Structured
        /// </summary>
        Structured,

        /// <summary>
        ///     if addressline1 or addressline2 are non-empty the Address Type is definitely Combined Elements
        /// </summary>
        CombinedElements,

        /// <summary>
        ///     if StructuredMessage is Structured BUT also address lines are filled the types are conflicting
        /// </summary>
        Conflicting
    }
}
