using Sesam.Rewe;

namespace WelriFen.DataModel
{
    public partial class SOKConnection
    {
        /// <summary>
        /// The company client, created on the first GetSOKMandant call.
        /// </summary>
        private MandantWithGJ m_MandantWithGJ;
    }
}
