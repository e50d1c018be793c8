/*
 * Validates XmlDocuments against the three salary declaration schemas, which a static constructor
 * loads once from resources embedded in this assembly.
 */
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace Brirelio.Elm.Transmitter
{
    public class ElmValidator
    {
        private static readonly XmlSchemaSet xmlSchemaSet;

        /// <summary>
        /// Resource names are the assembly name followed by the folder path of each .xsd file. If a
        /// schema cannot be read, the type initializer fails and every later use of the class
        /// throws TypeInitializationException.
        /// </summary>
        static ElmValidator()
        {
            xmlSchemaSet = new XmlSchemaSet();
            Assembly asm = Assembly.GetExecutingAssembly();
            string name = asm.GetName().Name;
            xmlSchemaSet.Add(
                XmlSchema.Read(
                    new XmlTextReader(
                        asm.GetManifestResourceStream(
                            string.Format("{0}.Proxy.Sd20130514.SalaryDeclarationServiceTypes.xsd", name))), null));

            xmlSchemaSet.Add(
                XmlSchema.Read(
                    new XmlTextReader(
                        asm.GetManifestResourceStream(
                            string.Format("{0}.Proxy.Sd20130514.SalaryDeclarationContainer.xsd", name))), null));
            xmlSchemaSet.Add(
                XmlSchema.Read(
                    new XmlTextReader(
                        asm.GetManifestResourceStream(string.Format("{0}.Proxy.Sd20130514.SalaryDeclaration.xsd", name))),
                    null));
        }

        /// <summary>
        /// Reads the whole document through a validating reader. With a handler, schema errors go
        /// to it and reading continues; without one, the first error throws
        /// XmlSchemaValidationException.
        /// </summary>
        public static void Validate(XmlDocument document, ValidationEventHandler handler)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.Schemas.Add(xmlSchemaSet);
            settings.ValidationType = ValidationType.Schema;
            if (handler != null)
            {
                settings.ValidationEventHandler += handler;
            }

            using (XmlReader xr = XmlReader.Create(new XmlNodeReader(document), settings))
            {
                while (xr.Read())
                    ;
            }
        }

        public static void Validate(XmlDocument document)
        {
            Validate(document, null);
        }
    }
}
