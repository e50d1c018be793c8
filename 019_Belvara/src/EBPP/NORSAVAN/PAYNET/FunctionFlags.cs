/*
 * Maps three yes/no flags onto XML elements that carry meaning only by being present. Each
 * object-typed property returns a new object when its bool is true, so the serializer writes the
 * element, and null when it is false, so the element is left out. On reading, any non-null value
 * sets the bool.
 */
using System;
using System.Xml.Serialization;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class FunctionFlags
	{
		[XmlElement(ElementName="Duplicate-Flag")]
		public object Duplicate
		{
			get { if(isDupl) return new Object(); else return null; }
			set { if(value != null) isDupl = true; else isDupl = false; }
		}

		[XmlElement(ElementName="Cancellation-Flag")]
		public object Cancellation
		{
			get { if(isCancel) return new Object(); else return null; }
			set { if(value != null) isCancel = true; else isCancel = false; }
		}

		[XmlElement(ElementName="Confirmation-Flag")]
		public object Confirmation
		{
			get { if(isConf) return new Object(); else return null; }
			set { if(value != null) isConf = true; else isConf = false; }
		}


		/// <summary>
		/// Use these bool properties from code. The object-typed versions above exist only to drive
		/// serialization.
		/// </summary>
		[XmlIgnore]
		public bool IsDuplicate { get { return isDupl; } set { isDupl = value; } }

		[XmlIgnore]
		public bool IsCancellation { get { return isCancel; } set { isCancel = value; } }

		[XmlIgnore]
		public bool IsConfirmation { get { return isConf; } set { isConf = value; } }

		private bool isDupl = false;
		private bool isCancel = false;
		private bool isConf = false;

	}
}
