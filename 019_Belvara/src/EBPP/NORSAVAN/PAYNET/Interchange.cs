/*
 * Describes the interchange envelope: sender and receiver party identifiers, an interchange
 * reference, and two flags that are written only as present or absent elements.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Interchange 
	{
		[XmlElement(ElementName="IC-SENDER")]
         public PID Sender { get { return sender; } set { sender = value; } }

		[XmlElement(ElementName="IC-RECEIVER")]
        public PID Receiver { get { return receiver; } set { receiver = value; } }

		/// <summary>
		/// A true isTest makes the getter return an object, so Test-Flag is written. False returns
		/// null, so it is left out. On reading, any present element sets the flag.
		/// </summary>
		[XmlElement(ElementName="Test-Flag")]
		public object Test
		{
			get { if(isTest) return new Object(); else return null; }
			set { if(value != null) isTest = true; else isTest = false; }
		}

		[XmlElement(ElementName="Acknowledgement-Flag")]
		public object Acknowledgement
		{
			get { if(ack) return new Object(); else return null; }
			set { if(value != null) ack = true; else ack = false; }
		}

		[XmlElement(ElementName="IC-Ref")]
		public string Reference { get { return icRef; } set { icRef = value; } }


		/// <summary>
		/// IsTest and NeedsAck are the bool views of the two presence flags.
		/// </summary>
		[XmlIgnore]
		public bool IsTest { get { return isTest; } set { isTest = value; } }

		[XmlIgnore]
		public bool NeedsAck { get { return ack; } set { ack = value; } }

		private PID sender = new PID();
		private PID receiver = new PID();
		private bool isTest = false;
		private bool ack = false;
		private String icRef = ""; 

	}
}
