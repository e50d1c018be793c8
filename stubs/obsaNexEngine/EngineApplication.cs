// Stand-in for the application object of the accounting engine (the COM server that the
// type libraries obsaNex and PriraFen describe; it runs on Windows only). It opens the company
// databases kept by EngineCompany and lists them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace obsaNexEngine
{
    public partial class EngineApplication : obsaNex.Application
    {
        /// <summary>The HRESULT the engine gives for a user or password that does not match.</summary>
        public const int ErrLogin = -2147482648;

        /// <summary>The HRESULT the engine gives for a company database that does not exist.</summary>
        public const int ErrNoDatabase = -2147483095;

        /// <summary>
        /// The folder whose company folders EnumSocietes lists: the setting OBSANEX_COMPANIES, or
        /// else the current folder.
        /// </summary>
        public static string CompaniesFolder
        {
            get { return Environment.GetEnvironmentVariable("OBSANEX_COMPANIES") ?? Directory.GetCurrentDirectory(); }
        }

        public bool UIEnabled { get; set; }

        public obsaNex.Document OpenSoc(string SocName, string BaseName, string szUserName, string szUserPswd, int Mode)
        {
            return OpenFile(Path.Combine(Path.Combine(SocName ?? string.Empty, BaseName ?? string.Empty), EngineCompany.FileName),
                            szUserName, szUserPswd, Mode);
        }

        public obsaNex.Document OpenFile(string DocPath, string szUserName, string szUserPswd, int Mode)
        {
            if (string.IsNullOrEmpty(DocPath) || !File.Exists(DocPath))
                throw new COMException("The company database " + DocPath + " does not exist.", ErrNoDatabase);
            EngineCompany company = EngineCompany.Load(DocPath);
            if (!company.CheckLogin(szUserName, szUserPswd))
                throw new COMException("User or password is wrong.", ErrLogin);
            return new EngineDocument(this, company);
        }

        public obsaNex.Verif CreateVerif()
        {
            return new EngineVerif();
        }

        /// <summary>
        /// One record for each folder below CompaniesFolder that holds a company file.
        /// </summary>
        public obsaNex.Table EnumSocietes(bool bNet)
        {
            List<EngineCompany> companies = new List<EngineCompany>();
            if (Directory.Exists(CompaniesFolder))
            {
                foreach (string dir in Directory.GetDirectories(CompaniesFolder))
                {
                    string file = Path.Combine(dir, EngineCompany.FileName);
                    if (File.Exists(file))
                        companies.Add(EngineCompany.Load(file));
                }
            }
            return new CompanyTable(companies);
        }
    }
}
