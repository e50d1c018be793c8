/*
 * Describes a currency conversion. Both currencies, their base rates, the market, a date type, the
 * date and its format are written as attributes, and the rate itself is written as element text.
 * The date is stored as a DateTime and converted to and from the attribute string by the Date
 * property.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using Belvara.Tools;

namespace Belvara.EBPP.NORSAVAN.PAYNET
{
	public class ExchangeRate
	{
		[XmlAttribute("From-Currency")]
		public string FromCurrency { get { return fromCur; } set { fromCur = value; } }

		[XmlAttribute("From-Currency-Base-Rate")]
		public decimal FromCurrencyBaseRate { get { return fromCurBaseRate; } set { fromCurBaseRate = value; } }

		[XmlAttribute("To-Currency")]
		public string ToCurrency { get { return toCur; } set { toCur = value; } }

		[XmlAttribute("To-Currency-Base-Rate")]
		public decimal ToCurrencyBaseRate { get { return toCurBaseRate; } set { toCurBaseRate = value; } }

		[XmlAttribute("Currency-Market-Exchange")]
		public string Market { get { return market; } set { market = value; } }

		[XmlAttribute("Exchange-Date-Type")]
		public int DateType { get { return dateType; } set { dateType = value; } }

		[XmlAttribute("Exchange-Date")]
		public string Date 
		{ 
			get 
			{
				// Builds the date as year, month and day with the month and day padded to two
				// digits. For example, March 7 of year 2003 gives "2003" + "03" + "07" =
				// "20030307". The year is not padded, and the Exchange-Date-Format attribute plays
				// no part here.
				StringBuilder sb = new StringBuilder(this.date.Year.ToString());
				if(this.date.Month.ToString().Length == 2)
					sb.Append(this.date.Month.ToString());
				else
					sb.Append("0"+this.date.Month.ToString());
				if(this.date.Day.ToString().Length == 2)
					sb.Append(this.date.Day.ToString());
				else
					sb.Append("0"+this.date.Day.ToString());
				return sb.ToString();
			} 
			// Reading the attribute goes through the same YMD parser that Date uses, so the value
			// is expected in year-month-day order.
			set { this.date = BelvaraTools.ParseTimeValueYMD(value); } 
		}
	

		[XmlIgnore()]
		public DateTime DateValue
		{
			get { return date; }
			set { date = value; }
		}

		/// <summary>
		/// This string is written and read as given. The Date getter never consults it.
		/// </summary>
		[XmlAttribute("Exchange-Date-Format")]
		public string Format { get { return dateFormat; } set { dateFormat = value; } }

		[XmlText]
		public decimal Value {get { return exValue; } set { exValue = value; } }

		private string fromCur = "";
		private decimal fromCurBaseRate;
		private string toCur = "";
		private decimal toCurBaseRate;
		private string market = "";
		private int dateType;
		/// <summary>
		/// Defaults to the time of construction, so an unset exchange date is written as that day.
		/// </summary>
		private DateTime date = System.DateTime.Now;
		private string dateFormat = "";
		private decimal exValue;


	}
}
