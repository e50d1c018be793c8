/*
 * Plain data holder for one entry, with public fields only and no logic or checks. PrintedOn is
 * nullable, so null there is a valid state.
 */
using System;

namespace MahnToolEx.Model
{
	public class OPEntry
	{

		public string OPNr;
		public uint PKNr;
		public DateTime Date;
		public DateTime DateDue;
		public string SortId;
		public string FwId;
		public decimal Amount;
		public decimal FwAmount;
		public decimal DueAmount;
		public decimal DueFwAmount;
		public string Text;
		public string ESR;
		public int Level;
		public string Lang;
		public DateTime? PrintedOn;

		public string ESRnew;
		public decimal MahnGeb;
		public string KontaktNr;
	}
}
