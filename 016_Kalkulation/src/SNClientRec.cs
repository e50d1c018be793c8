using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Kalkulation
{
	/// <summary>
	/// Beschreibung für SNClientRec.
	/// </summary>
	internal class SNClientRec
	{
		/// <summary>
		/// ClientNbr is an int, so it defaults to 0 when never set and cannot hold non-numeric
		/// client numbers.
		/// </summary>
		private int _clientNbr;
		public int ClientNbr {
			get { return _clientNbr; }
			set {_clientNbr = value ;}
		}

		private string _description;
		public string Description {
			get { return _description; }
			set {_description = value ;}
		}

		/// <summary>
		/// The property Currency stores into the field _currency; renaming either leaves the other
		/// as is.
		/// </summary>
		private string _currency;
		public string Currency {
			get { return _currency; }
			set {_currency = value ;}
		}

		private string _contactPerson;
		public string ContactPerson {
			get { return _contactPerson; }
			set {_contactPerson = value ;}
		}

		/// <summary>
		/// Conditions is stored as one free-text string, not parsed.
		/// </summary>
		private string _conditions;
		public string Conditions {
			get { return _conditions; }
			set {_conditions = value ;}
		}
	}
}
