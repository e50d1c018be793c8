/*
 * Turns the XML of a salary declaration fault into a SalaryDeclarationFaultType. It finds the
 * fault context and fault state elements by the element name and namespace on each type's XmlRoot
 * attribute, then deserializes the first match of each. Unique file names come from the
 * transmitter library's ElmUtils, which this class calls.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace cytarel.elm.data.proxy.messageinterceptor
{
    /// <summary>
    /// Schema 20200220 side of Brirelio.Elm.Transmitter.ElmUtils: reads this schema's fault; the rest is handed on.
    /// </summary>
    internal static class ElmUtils
    {
        public static string GetUniqueFileName(string filename)
        {
            return Brirelio.Elm.Transmitter.ElmUtils.GetUniqueFileName(filename);
        }

        public static SalaryDeclarationFaultType GetSalaryDeclarationFault5(string xml)
        {
            var xDoc = new XmlDocument();
            xDoc.LoadXml(xml);
            return new SalaryDeclarationFaultType
            {
                FaultContext = GetType<FaultContextType>(xDoc),
                FaultState = GetType<FaultStateType>(xDoc)
            };
        }

        /// <summary>
        /// T must carry an XmlRoot attribute, since its name and namespace are what the search
        /// looks for.
        /// </summary>
        private static T GetType<T>(XmlDocument xmlDoc)
        {
            var rootAttribute = (XmlRootAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(XmlRootAttribute));
            XmlNodeList nodelist = xmlDoc.GetElementsByTagName(rootAttribute.ElementName, rootAttribute.Namespace);
            // A missing element leaves that part of the fault at its default value instead of
            // throwing.
            if (nodelist.Count == 0)
            {
                return default(T);
            }
            // Only the first matching element is read; any later matches are ignored.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(nodelist[0].OuterXml));
        }
    }
}
