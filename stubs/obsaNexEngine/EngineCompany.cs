// Stand-in for the company database of the accounting engine (a host program that runs on
// Windows only). A company is a folder <Folder>/<Dossier> that holds one small file,
// company.xml: the company's resources (tables) with their schema, and the login of its user.
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace obsaNexEngine
{
    public class EngineCompany
    {
        public const string FileName = "company.xml";
        public const string Kind = "SgWwr";

        private EngineCompany(string pPath)
        {
            FilePath = pPath;
        }

        public string FilePath { get; private set; }
        public string User { get; private set; }
        public string PasswordHash { get; private set; }
        public DataSet Data { get; private set; }

        public string Folder
        {
            get { return Path.GetDirectoryName(Path.GetDirectoryName(FilePath)); }
        }

        public string Dossier
        {
            get { return Path.GetFileName(Path.GetDirectoryName(FilePath)); }
        }

        /// <summary>
        /// Creates the company folder pFolder/pDossier with an empty data set of the given schema
        /// and the login of its user.
        /// </summary>
        public static EngineCompany Create(string pFolder, string pDossier, string pUser, string pPassword, string pSchema)
        {
            string dir = Path.Combine(pFolder, pDossier);
            Directory.CreateDirectory(dir);
            EngineCompany company = new EngineCompany(Path.Combine(dir, FileName));
            company.User = pUser;
            company.PasswordHash = Hash(pPassword);
            company.Data = new DataSet();
            company.Data.ReadXmlSchema(new StringReader(pSchema));
            company.Save();
            return company;
        }

        public static EngineCompany Load(string pPath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(pPath);
            EngineCompany company = new EngineCompany(Path.GetFullPath(pPath));
            company.User = doc.DocumentElement.GetAttribute("User");
            company.PasswordHash = doc.DocumentElement.GetAttribute("Password");
            company.Data = new DataSet();
            XmlElement data = (XmlElement)doc.DocumentElement.SelectSingleNode("Data");
            using (XmlReader reader = new XmlNodeReader(data.FirstChild))
                company.Data.ReadXml(reader, XmlReadMode.ReadSchema);
            company.Data.AcceptChanges();
            return company;
        }

        public bool CheckLogin(string pUser, string pPassword)
        {
            return string.Equals(User, pUser, StringComparison.OrdinalIgnoreCase) && PasswordHash == Hash(pPassword);
        }

        public void Save()
        {
            Data.AcceptChanges();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true };
            using (XmlWriter writer = XmlWriter.Create(FilePath, settings))
            {
                writer.WriteStartElement("Company");
                writer.WriteAttributeString("Kind", Kind);
                writer.WriteAttributeString("User", User);
                writer.WriteAttributeString("Password", PasswordHash);
                writer.WriteStartElement("Data");
                Data.WriteXml(writer, XmlWriteMode.WriteSchema);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }

        private static string Hash(string pPassword)
        {
            using (SHA256 sha = SHA256.Create())
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(pPassword ?? string.Empty)));
        }
    }
}
