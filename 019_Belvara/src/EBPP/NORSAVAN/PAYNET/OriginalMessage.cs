/*
 * Pairs an interchange reference string with a message reference.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class OriginalMessage
	{
		[XmlElement("IC-Ref")]
		public string IcRef { get { return icRef; } set { icRef = value; } }

		[XmlElement("MESSAGE-REFERENCE")]
		public CommonReference MessageReference { get { return msgRef; } set { msgRef = value; } }

		private string icRef = "";
		private CommonReference msgRef = new CommonReference();
	}
}
