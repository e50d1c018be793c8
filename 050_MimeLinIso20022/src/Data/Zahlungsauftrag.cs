/*
 * The payment order gets its message identification once, from the run number and the local time,
 * and starts with an empty list of debtor blocks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MimeLin.Iso20022.Data.Intern;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Payment order (A-level) with one block per debtor (B-level).
	/// </summary>
	public class Zahlungsauftrag : IAbsender
	{
		public Zahlungsauftrag(int zahlungslaufNr)
		{
			// Run number 7 gives "MSG-7-" followed by 17 digits of local time, down to
			// milliseconds.
			MessageIdentification = string.Format(CultureInfo.InvariantCulture, "MSG-{0}-{1:yyyyMMddHHmmssfff}", zahlungslaufNr, DateTime.Now);
			Zahlungspflichtige = new List<Zahlungspflichtiger>();
		}

		public string MessageIdentification { get; private set; }

		public string AbsenderName { get; set; }

		public string AbsenderSoftwareName { get; set; }

		public string AbsenderSoftwareVersion { get; set; }

		public bool AbsenderSoftwareExists
		{
			// Only the name is checked, not the version.
			get { return !string.IsNullOrWhiteSpace(AbsenderSoftwareName); }
		}

		public List<Zahlungspflichtiger> Zahlungspflichtige { get; private set; }
	}
}
