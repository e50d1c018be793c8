/*
 * Root object for a serialized invoice. It writes an XML-FSCM-INVOICE-2003A element with no
 * namespace, containing the INTERCHANGE envelope and one INVOICE.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	[XmlRoot("XML-FSCM-INVOICE-2003A",Namespace="", IsNullable=false)]
	public class XmlInvoice
	{
            [XmlElement("INTERCHANGE")]
            public Interchange Interchange { get { return interch; } set { interch = value; } }

            [XmlElement("INVOICE")]
            public Invoice Invoice { get { return invoice; } set { invoice = value; } }
            
            /// <summary>
            /// Both children start as instances, so a new XmlInvoice always writes INTERCHANGE and
            /// INVOICE.
            /// </summary>
            private Interchange interch = new Interchange();
            private Invoice invoice = new Invoice();
	}
}
