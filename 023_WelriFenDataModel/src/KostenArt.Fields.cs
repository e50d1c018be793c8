/*
 * Adds the private field m_KontoTyp, of type Konto.EKontoTyp, to the partial class KostenArt.
 */
namespace WelriFen.DataModel
{
    public partial class KostenArt
    {
        private Sesam.Rewe.Konto.EKontoTyp m_KontoTyp;
    }
}
