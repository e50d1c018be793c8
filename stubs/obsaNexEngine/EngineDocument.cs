// Stand-in for an open company database (document) of the accounting engine.
using System.Runtime.InteropServices;

namespace obsaNexEngine
{
    public partial class EngineDocument : obsaNex.Document
    {
        /// <summary>The id of the XML data engine (PriraFen.WwrEngXml).</summary>
        public const int XmlEngineId = 112016;

        private readonly EngineApplication mApplication;

        public EngineDocument(EngineApplication pApplication, EngineCompany pCompany)
        {
            mApplication = pApplication;
            Company = pCompany;
        }

        public EngineCompany Company { get; private set; }

        public obsaNex.Application Application
        {
            get { return mApplication; }
        }

        public obsaNex.Engine CreateEngine(int EngineId)
        {
            if (EngineId != XmlEngineId)
                throw new COMException("No engine with id " + EngineId + ".", unchecked((int)0x80004001));
            return new EngineXml(this);
        }
    }
}
