/*
 * Static helpers around the salary declaration client: XML namespace and prefix constants,
 * installing certificates from files and granting accounts access to their private key files,
 * building request and fault objects from XML, and generating random request IDs and time-based
 * file names. The request builders load an XmlDocument and validate it against the embedded
 * schemas through ElmValidator. They then use GetType to find each part by the element name and
 * namespace in its XmlRoot attribute and deserialize it; parts absent from the document come back
 * null.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer;

namespace Brirelio.Elm.Transmitter
{
    public static class ElmUtils
    {
        /// <summary>
        /// Prefix and namespace pairs for XML signature, the salary declaration schemas, SOAP 1.1
        /// encoding and envelope, XML encryption and WS-Security.
        /// </summary>
        public const string PREFIX_DS = "ds";


        public const string NS_DS = "http://www.w3.org/2000/09/xmldsig#";
        public const string NS_SDC = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer";
        public const string NS_SDST = "http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes";
        public const string PREFIX_SDST = "sdst";

        public const string PREFIX_SDC = "sdc";
        public const string PREFIX_SOAPENC = "soapenc";
        public const string PREFIX_SOAPENV = "soapenv";

        public const string NS_SOAPENC = "http://schemas.xmlsoap.org/soap/encoding/";
        public const string NS_SOAPENV = "http://schemas.xmlsoap.org/soap/envelope/";


        public const string NS_XMLENC = "http://www.w3.org/2001/04/xmlenc#";
        public const string PREFIX_XMLENC = "e";

        public const string PREFIX_WSU = "wsu";
        public const string PREFIX_WSSE = "wsse";
        public const string NS_WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        public const string NS_WSU = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";

        public const string NS_X509TokenProfile10 =
            "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-x509-token-profile-1.0";

        public const string NS_SOAP_MESSAGE_SECURITY =
            "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-soap-message-security-1.0";

        /// <summary>
        /// Opens the store read-write, loads the certificate file, adds it and closes the store.
        /// With a null or empty password, the file is loaded without a password and the storage
        /// flags are ignored.
        /// </summary>
        public static X509Certificate2 InstallCertificate(StoreName storeName, StoreLocation storeLocation,
       string certificateFilename, string password, X509KeyStorageFlags flags)
        {
            X509Store certStore = new X509Store(storeName, storeLocation);

            certStore.Open(OpenFlags.ReadWrite);

            X509Certificate2 cert;

            if (string.IsNullOrEmpty(password))
            {
                cert = new X509Certificate2(certificateFilename);
            }
            else
            {
                cert = new X509Certificate2(certificateFilename, password, flags);
            }

            certStore.Add(cert);
            certStore.Close();

            return cert;
        }

        /// <summary>
        /// Defaults to PersistKeySet so an imported private key stays in its key container after
        /// this process ends.
        /// </summary>
        public static X509Certificate2 InstallCertificate(StoreName storeName, StoreLocation storeLocation,
            string certificateFilename, string password)
        {
            return InstallCertificate(storeName, storeLocation, certificateFilename, password,
                X509KeyStorageFlags.PersistKeySet);
        }

        /// <summary>
        /// Loads the certificate file without a password.
        /// </summary>
        public static X509Certificate2 InstallCertificate(StoreName storeName, StoreLocation storeLocation,
            string certificateFilename)
        {
            return InstallCertificate(storeName, storeLocation, certificateFilename, null);
        }

        /// <summary>
        /// Give user acces to certificate. This is necessary, if IIS ASP.NET under Win7/IIS7 will use the certificate
        /// </summary>
        /// <param name="cert"></param>
        /// <param name="user"></param>
        /// <example>
        /// AddAccessToCertificate(cert,"IIS AppPool\\ASP.NET v.40.0")
        /// </example>
        public static void AddAccessToCertificate(X509Certificate2 cert, string user)
        {
            // Only CryptoAPI RSA keys are handled; for a certificate without a private key, or
            // with another key type, the cast yields null and nothing changes.
            RSACryptoServiceProvider privateKey = cert.PrivateKey as RSACryptoServiceProvider;

            if (privateKey != null)
            {
                // The key file sits in the folder FindKeyLocation returns and is named after the
                // key's unique container name.
                FileInfo fileinfo =
                    new FileInfo(FindKeyLocation(privateKey.CspKeyContainerInfo.UniqueKeyContainerName) + "\\" +
                                 privateKey.CspKeyContainerInfo.UniqueKeyContainerName);
                FileSecurity fileSecurity = fileinfo.GetAccessControl();

                NTAccount account = new NTAccount(user);
                // Grants the named account full control of the key file, added to the rules it
                // already has.
                fileSecurity.AddAccessRule(new FileSystemAccessRule(
                    account, FileSystemRights.FullControl, AccessControlType.Allow));

                fileinfo.SetAccessControl(fileSecurity);
            }
        }

        /// <summary>
        /// Searches the machine key folder first, then each subfolder of the current user's roaming
        /// RSA key folder. It returns the folder holding a file with the given name, or a fixed
        /// message string when none does.
        /// </summary>
        public static string FindKeyLocation(string keyFileName)
        {
            // Where the private key will be found?
            // http://support.microsoft.com/?scid=kb%3Ben-us%3B320268&x=8&y=23
            // http://support.microsoft.com/kb/q267898/
            // Default machine store 
            string machineStorePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                      @"\Microsoft\Crypto\RSA\MachineKeys";
            string[] files = Directory.GetFiles(machineStorePath, keyFileName);
            if (files.Length > 0)
                return machineStorePath;

            string appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) +
                                 @"\Microsoft\Crypto\RSA\";
            string[] userPaths = Directory.GetDirectories(appDataPath);
            if (userPaths.Length > 0)
            {
                foreach (string userPath in userPaths)
                {
                    files = Directory.GetFiles(userPath, keyFileName);
                    if (files.Length > 0)
                        return userPath;
                }
            }
            return "Private key exists but is not accessible";
        }

        /// <summary>
        /// ElmValidator.Validate is called without a handler, so a schema error throws and no
        /// request is built.
        /// </summary>
        public static DeclareSalaryRequest DeclareSalaryRequestFromFile(string xmlFile)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(xmlFile);
            ElmValidator.Validate(xDoc);
            RequestContextType c = GetType<RequestContextType>(xDoc);
            JobType j = GetType<JobType>(xDoc);
            SubstitutionType s = GetType<SubstitutionType>(xDoc);
            SalaryDeclarationType sd = GetType<SalaryDeclarationType>(xDoc);

            return new DeclareSalaryRequest(c, j, s, sd);
        }


        /// DeclareSalaryRequestFromFile where you can select which Elements are in the request.
        public static DeclareSalaryRequest SelectiveDeclareRequestFromFile(XmlDocument xmlDoc, bool Validate, bool Context, bool Job, bool Substitution, bool Salary)
        {
            if (Validate)
            {
                ElmValidator.Validate(xmlDoc);
            }
            RequestContextType c = null;
            JobType j = null;
            SubstitutionType s = null;
            SalaryDeclarationType sd = null;
            if (Context)
            {
                c = GetType<RequestContextType>(xmlDoc);
            }

            if (Job)
            {
                j = GetType<JobType>(xmlDoc);
            }

            if (Substitution)
            {
                s = GetType<SubstitutionType>(xmlDoc);
            }
            if (Salary)
            {
                sd = GetType<SalaryDeclarationType>(xmlDoc);
            }
            return new DeclareSalaryRequest(c, j, s, sd);
        }

        public static GetResultFromSynchronizeContractRequest GetResultFromSynchronizeContractRequestFromFile(
            string xmlFile)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(xmlFile);
            ElmValidator.Validate(xDoc);

            RequestContextType c = GetType<RequestContextType>(xDoc);
            DomainIdentificationType d = GetType<DomainIdentificationType>(xDoc);

            return new GetResultFromSynchronizeContractRequest(c, d);
        }

        /// <summary>
        /// Parses the string without schema validation and fills a new fault object, leaving a part
        /// null when its element is missing.
        /// </summary>
        public static SalaryDeclarationFaultType GetSalaryDeclarationFault(string xml)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            xDoc.LoadXml(xml);
            SalaryDeclarationFaultType sdf = new SalaryDeclarationFaultType();


            FaultContextType f = GetType<FaultContextType>(xDoc);
            FaultStateType s = GetType<FaultStateType>(xDoc);
            sdf.FaultContext = f;
            sdf.FaultState = s;
            return sdf;
        }


        /// <summary>
        /// T needs exactly one XmlRoot attribute. The first element in document order matching its
        /// name and namespace, at any depth, is deserialized as T from its outer XML; when none
        /// matches, default(T) is returned, which is null for these classes.
        /// </summary>
        private static T GetType<T>(XmlDocument xmlDoc)
        {
            object[] attributes = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);

            if (attributes.Length == 1)
            {
                XmlRootAttribute rootAttribute = (XmlRootAttribute) attributes[0];
                XmlNodeList nodelist = xmlDoc.GetElementsByTagName(rootAttribute.ElementName, rootAttribute.Namespace);

                if (nodelist.Count == 0)
                {
                    return default(T);
                }
                else
                {

                    System.IO.StringReader reader = new StringReader(nodelist[0].OuterXml);
                    XmlSerializer s = new XmlSerializer(typeof(T));
                    return (T) s.Deserialize(reader);
                }
            }
            else
            {
                throw new ArgumentException("You need to specify the attribute System.Xml.Serialization.XmlRootAttribute on the type " +
                                            typeof(T).Name);
            }
        }

        /// <summary>
        /// Each step maps NextDouble's [0,1) range to the codes 65 to 90, the letters 'A' to 'Z'.
        /// For example, 0.5 gives floor(13 + 65) = 78, which is 'N', so the result is ten uppercase
        /// letters.
        /// </summary>
        public static string GetRandomRequestID()
        {
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            for (int i = 0; i < 10; i++)
            {
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26*random.NextDouble() + 65)));
                builder.Append(ch);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Joins the directory with "/", the file name without its extension, the current
        /// millisecond (0 to 999) and ".xml". For example, "out/req.txt" at millisecond 42 gives
        /// "out/req42.xml", so any original extension is replaced.
        /// </summary>
        public static string GetUniqueFileName(string filename)
        {
            DateTime currentTime = DateTime.Now;
            string path = Path.GetDirectoryName(filename);

            // A bare file name has an empty directory, so no separator is added.
            if (!"".Equals(path))
            {
                path = path + @"/";
            }
            return path + Path.GetFileNameWithoutExtension(filename) + currentTime.Millisecond + ".xml";
        }
    }
}
