using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using zenlaVio.SDK.RD.Validating;
using zenlaVio.SDK.RD.Validating.Interface;

namespace zenlaVio.SDK.RD.Helper
{
    /// <summary>
    /// Turns an object into its XML text with the XmlSerializer.
    /// </summary>
    public static class Serializer
    {
        /// <summary>
        /// Returns the XML of pObject as type pType, or an empty string when it cannot be written;
        /// the error then goes to pInfoList.
        /// </summary>
        public static string GetStringFromObject(Type pType, object pObject, IInfoList pInfoList)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(pType);
                StringBuilder text = new StringBuilder();
                using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    serializer.Serialize(writer, pObject);
                }
                return text.ToString();
            }
            catch (Exception ex)
            {
                if (pInfoList != null)
                    pInfoList.Add(new Info(InfoTypes.SystemException, DateTime.Now, "Systemexception: " + ex.Message,
                                           "Serializer", "GetStringFromObject(...)"));
                return string.Empty;
            }
        }
    }
}
