/*
 * Two archive item types that differ only in their XML root element, DocuParameter or Record, both
 * in the empty namespace.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN
{
    [XmlRootAttribute("DocuParameter", Namespace = "")]
    public class DocuArchivParamItem : DocuArchivItem
    {
        public DocuArchivParamItem()
        {

        }
    }

    [XmlRootAttribute("Record", Namespace = "")]
    public class DocuArchivReturnItem : DocuArchivItem
    {
        public DocuArchivReturnItem()
        {
        }
    }
}
