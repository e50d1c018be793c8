// Stand-in for the engine's table of company databases (CamTableSoc) that EnumSocietes gives.
using System.Collections.Generic;

namespace obsaNexEngine
{
    public partial class CompanyTable : PriraFen.CamTableSoc
    {
        private readonly List<EngineCompany> mCompanies;
        private int mIndex = -1;

        public CompanyTable(List<EngineCompany> pCompanies)
        {
            mCompanies = pCompanies;
        }

        public bool First()
        {
            mIndex = 0;
            return mIndex < mCompanies.Count;
        }

        public bool Next()
        {
            mIndex++;
            return mIndex < mCompanies.Count;
        }

        public string fldName
        {
            get { return mCompanies[mIndex].Folder; }
        }

        public string fldFile
        {
            get { return mCompanies[mIndex].Dossier; }
        }

        public string fldExtension
        {
            get { return EngineCompany.Kind; }
        }

        public string fldSrv
        {
            get { return string.Empty; }
        }

        public string fldFsaPath
        {
            get { return mCompanies[mIndex].FilePath; }
        }
    }
}
