/*
 * Loads and saves an AutoUpdate record as XML in AutoUpdate.db inside an existing folder, through
 * protected methods meant for derived classes. Deserialize starts from an empty record. When the
 * folder exists but the file does not, it writes that empty record through Serialize and returns
 * its result, so the first load creates the store. Serialize creates the file if needed, then
 * rewrites it as indented UTF-8 XML without namespace declarations. Both methods return a bool
 * with an error message, and log failures instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace AutoUpdateTool.DataAccess.Serializer.AutoUpdateSerializer
{
    public class AutoUpdateDBSerializer
    {
        /// <summary>
        /// Combined with the caller's folder by both methods; neither creates the folder itself.
        /// </summary>
        private const string _DBFilename = "AutoUpdate.db";

        protected bool Deserialize(string autoUpdateFolderPath, out AutoUpdate autoUpdateData, out string errormessage)
        {
            errormessage = string.Empty;
            // Lists are created empty rather than left null; this record is what callers get on
            // each failure path.
            autoUpdateData = GenerateEmptyAutoUpdateData();

            // The same folder check as Serialize, so a missing folder fails here before any file
            // is touched.
            if (string.IsNullOrEmpty(autoUpdateFolderPath)
            || !Directory.Exists(autoUpdateFolderPath))
            {
                errormessage = Properties.Resources.AutoUpdateDBSerializer_PathNotExists + " Path: " + autoUpdateFolderPath;
                Logger.LogError(typeof(AutoUpdateDBSerializer), errormessage);
                return false;
            }

            string src_dbPath = Path.Combine(autoUpdateFolderPath, _DBFilename);

            if (!File.Exists(src_dbPath))
            {
                // Example: an existing but empty folder gets a new AutoUpdate.db holding the empty
                // record, and the method returns true with that record.
                return Serialize(autoUpdateFolderPath, autoUpdateData, out errormessage);
            }

            XmlRootAttribute XMLNullable = new XmlRootAttribute
            {
                IsNullable = true
            };

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AutoUpdate), XMLNullable);
                using (XmlReader reader = XmlReader.Create(src_dbPath))
                {
                    // Replaces the preset empty record only when parsing succeeds.
                    autoUpdateData = (AutoUpdate)serializer.Deserialize(reader);
                }
            }
            catch (Exception e)
            {
                errormessage = Properties.Resources.AutoUpdateDBSerializer_Deserialize_DeserializeFailed;
                Logger.LogFatal(typeof(AutoUpdateDBSerializer), errormessage, e);
                return false;
            }

            return true;
        }

        protected bool Serialize(string autoUpdateFolderPath, AutoUpdate autoUpdateData, out string errormessage)
        {
            errormessage = string.Empty;

            if (string.IsNullOrEmpty(autoUpdateFolderPath)
            || !Directory.Exists(autoUpdateFolderPath))
            {
                errormessage = Properties.Resources.AutoUpdateDBSerializer_PathNotExists + " Path: " + autoUpdateFolderPath;
                Logger.LogError(typeof(AutoUpdateDBSerializer), errormessage);
                return false;
            }

            string src_dbPath = Path.Combine(autoUpdateFolderPath, _DBFilename);

            if (!File.Exists(src_dbPath))
            {
                try
                {
                    // Closing at once releases the handle, so the writer below can open the same
                    // path.
                    File.Create(src_dbPath).Close();
                }
                catch (Exception e)
                {
                    errormessage = Properties.Resources.AutoUpdateDBSerializer_Serialize_FileCreate_Error;
                    Logger.LogFatal(typeof(AutoUpdateDBSerializer), errormessage, e);
                    return false;
                }
            }

            // Unlike Deserialize, no root override is passed here.
            XmlSerializer serializer = new XmlSerializer(typeof(AutoUpdate));
            XmlSerializerNamespaces xmlNamespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer from adding its
            // default xsi and xsd declarations to the root.
            xmlNamespaces.Add(string.Empty, string.Empty);

            try
            {
                // Opening by path creates or truncates the file, so every call rewrites the whole
                // file.
                using (XmlTextWriter writer = new XmlTextWriter(src_dbPath, Encoding.UTF8))
                {
                    writer.Formatting = Formatting.Indented;

                    serializer.Serialize(writer, autoUpdateData, xmlNamespaces);

                    // Returning inside the using block still disposes the writer, which flushes
                    // the XML to disk.
                    return true;
                }
            }
            catch (Exception e)
            {
                errormessage = Properties.Resources.AutoUpdateDBSerializer_Deserialize_SerializeFailed;
                Logger.LogFatal(typeof(AutoUpdateDBSerializer), errormessage, e);
                return false;
            }
        }

        /// <summary>
        /// Gives Client, Products and UpdateHistory non-null values, each holding an empty list.
        /// </summary>
        private AutoUpdate GenerateEmptyAutoUpdateData()
        {
            return new AutoUpdate
            {
                Client = new Client(),
                Products = new Products()
                {
                    Product = new List<Product>()
                },
                UpdateHistory = new UpdateHistory()
                {
                    UpdateBundle = new List<UpdateBundle>()
                }
            };
        }
    }
}
