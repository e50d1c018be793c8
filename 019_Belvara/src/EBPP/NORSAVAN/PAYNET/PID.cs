/*
 * Stores one party identifier together with the name of the element it is written under. Setting
 * any of the five element properties stores the value and records that property's element name.
 * Each getter returns the value only when the recorded name matches its own, so the serializer
 * writes exactly one of the five elements.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class PID 
	{
		[XmlElement("Pid")]
		public string Pid
		{
			// Equals is case-sensitive, so "Pid" and "PID" are two distinct choices.
			get { if(elemName.Equals("Pid")) return id; else return null; }
            set { id = value; elemName = "Pid"; }
        }

		[XmlElement("Bcn")]
		public string Bcn
		{
			get { if(elemName.Equals("Bcn")) return id; else return null; }
            set { id = value; elemName = "Bcn"; }
        }

		[XmlElement("Cbn")]
		public string Cbn
		{
			get { if(elemName.Equals("Cbn")) return id; else return null; }
            set { id = value; elemName = "Cbn"; }
        }

		[XmlElement("Ean")]
		public string Ean
		{
			get { if(elemName.Equals("Ean")) return id; else return null; }
            set { id = value; elemName = "Ean"; }
        }
		
		[XmlElement("PID")]
		public string PartyId
		{
			get { if(elemName.Equals("PID")) return id; else return null; }
            set { id = value; elemName = "PID"; }
        }



		/// <summary>
		/// Id and Name change the value and the element choice directly. A Name that matches none
		/// of "Pid", "Bcn", "Cbn", "Ean" or "PID", including the default empty string, makes every
		/// getter return null, so no identifier element is written.
		/// </summary>
		[XmlIgnore]
		public string Id { get { return id; } set { id = value; } }
		[XmlIgnore]
		public string Name { get { return elemName; } set { elemName = value; } }

		private string id = "";
		private string elemName = "";
		
	}
}
