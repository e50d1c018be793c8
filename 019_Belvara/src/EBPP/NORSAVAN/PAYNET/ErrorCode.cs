/*
 * Carries only the Generator attribute of an error-code element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class ErrorCode
	{
		[XmlAttribute("Generator")]
		public string Generator { get { return gen; } set { gen = value; } }

		private string gen = "";
	}
}
