namespace Cytarel.Core.Qr.Models.V1.Model.SwicoBaseTypes.Interfaces
{
    /// <summary>
    /// Converts between typed properties and Swico text in both directions.
    /// </summary>
    public interface ISwicoBaseTypes
    {
        /// <summary>
        /// Builds the Swico text from the current property values; should round-trip with
        /// ApplyPropertiesFromSwico.
        /// </summary>
        string GetSwicoFromProperties();

        /// <summary>
        /// Parses the specified Swico details and applies it to the class properties.
        /// </summary>
        /// <param name="details">The Swico details.</param>
        void ApplyPropertiesFromSwico(string details);
    }
}
