namespace Cytarel.Center.Entities.Enums
{
    /// <summary>
    /// Ordinal values; Unknown is zero and therefore the default.
    /// </summary>
    public enum DocumentType
    {
        Unknown,
        PDF,
        Image,
        Text,

        /// <summary>
        /// Name the payment service uses for Image.
        /// </summary>
        Picture = Image
    }
}
