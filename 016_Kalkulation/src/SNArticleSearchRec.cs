/*
 * Holds an article number, a first description and a unit as three string properties, each passing
 * values straight to and from its private field without any checks.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Kalkulation
{
	/// <summary>
	/// Beschreibung für SNArticleSearchRec.
	/// </summary>
	internal class SNArticleSearchRec
	{
		private string _articleNbr;
		public string ArticleNbr {
			get { return _articleNbr; }
			set {_articleNbr = value ;}
		}

		private string _description1;
		public string Description1 {
			get { return _description1; }
			set {_description1 = value ;}
		}

		private string _unit;
		public string Unit {
			get { return _unit; }
			set {_unit = value ;}
		}

	}
}
