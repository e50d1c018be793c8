/*
 * Keeps a date as a DateTime. It writes the date as text using the Format pattern and reads text
 * back through BelvaraTools.ParseTimeValueYMD.
 */
using System;
using System.Xml.Serialization;
using Belvara.Tools;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class Date
	{
		[XmlAttribute()]
		public string Format
		{
			get{ return format; }
			set { format = value; }
		}

		[XmlText()]
		public string StringValue
		{
			get { return theDate.ToString(format); }
			// Parsing ignores Format. Text is read through the YMD parser whatever pattern the
			// Format attribute names.
			set { theDate = BelvaraTools.ParseTimeValueYMD(value); }
		}
	

		[XmlIgnore()]
		public DateTime Value
		{
			get { return theDate; }
			set { theDate = value; }
		}

		private String format = "yyyyMMdd";
		/// <summary>
		/// A new instance holds the time at which it was created, so an unset date is serialized as
		/// that day.
		/// </summary>
		private DateTime theDate = System.DateTime.Now;
	}

}
