/*
 * Four language codes, DE, FR, IT and EN, numbered 0 to 3 in order; IFormat.Language holds one.
 */
namespace Cytarel.Core.Qr.Models.V1.Enums
{
    public enum Language
    {
        DE,

        FR,

        IT,

        EN
    }
}
