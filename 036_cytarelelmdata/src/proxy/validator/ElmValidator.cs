using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace cytarel.elm.data.proxy.validator
{
    /// <summary>
    /// Validates ELM messages against the schemas embedded in the assembly it is built into: the 5.0 (sd/20200220)
    /// schemas of the types this library defines ({assembly}.proxy.validator.Sd20200220.*.xsd) and, built in 029 as it
    /// is, 029's 4.0 schemas, so that the one SchemaValidationBehavior checks the messages of both proxies.
    /// </summary>
    public class ElmValidator
    {
        private static readonly XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();

        static ElmValidator()
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            foreach (string xsd in asm.GetManifestResourceNames())
            {
                if (xsd.EndsWith(".xsd"))
                    xmlSchemaSet.Add(XmlSchema.Read(asm.GetManifestResourceStream(xsd), null));
            }
        }

        public static void Validate(XmlDocument document, ValidationEventHandler handler = null)
        {
            var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(xmlSchemaSet);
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
    }
}
