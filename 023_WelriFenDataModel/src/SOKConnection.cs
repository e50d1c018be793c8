/*
 * Gives one lazily created instance that builds the client-with-fiscal-year object on first use
 * and points it at the configured client directory. Later calls return the same cached object.
 */
using Sesam.Rewe;
using WelriFen.Common;

namespace WelriFen.DataModel
{    
    public partial class SOKConnection
    {
        private static SOKConnection onlyInstance = null;

        private SOKConnection()
        { }

        public static SOKConnection GetInstance()
        {
            if (onlyInstance == null)
                onlyInstance = new SOKConnection();
            return onlyInstance;
        }

        public MandantWithGJ GetSOKMandant()
        {
            if (m_MandantWithGJ == null)
            {
                // The object is built only once, so the client directory read at that moment stays
                // in effect for all later calls.
                Module sok = new Module();
                m_MandantWithGJ = new MandantWithGJ(sok, false);
                m_MandantWithGJ.m_MandantDir = WelriFen.Common.WelriFen.getInstance().FullyQualifiedMandantDir;
            }
            return m_MandantWithGJ;
        }
    }
}
