/*
 * Pairs an optional error code with an error text.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class ErrorInfo
	{
		[XmlElement("Error-Code")]
		public ErrorCode Code { get { return code; } set { code = value; } }

		[XmlElement("Error-Text")]
		public string Text { get { return text; } set { text = value; } }

		private string text = "";
		/// <summary>
		/// code starts null, so Error-Code is left out until it is assigned.
		/// </summary>
		private ErrorCode code;
	}
}
