using System;
using System.Collections.Generic;

namespace MimeLin.Iso20022.Data
{
	/// <summary>
	/// Transactions of a payment run that are executed on one date.
	/// </summary>
	public class ZahlungslaufTransaktionGruppe
	{
		public ZahlungslaufTransaktionGruppe()
		{
			ZahlungslaufTransaktionen = new List<ZahlungslaufTransaktion>();
		}

		public List<ZahlungslaufTransaktion> ZahlungslaufTransaktionen { get; private set; }

		public DateTime Ausfuehrungsdatum { get; set; }

		public bool Sammelbuchung { get; set; }
	}
}
