/*
 * Wraps a single party identifier in a PARTY-ID element.
 */
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class MsgSenderReceiver
	{
		[XmlElement("PARTY-ID")]
		public PID PartyId { get { return partyId; } set { partyId = value; } }

		private PID partyId = new PID();
	}
}
