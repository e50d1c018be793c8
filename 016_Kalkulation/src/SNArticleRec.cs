/*
 * Holds one article record as seven string properties, each a plain get and set over its own
 * private field with no checks, so any value, null included, is stored and returned unchanged.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Kalkulation
{
	/// <summary>
	/// Beschreibung für SNArticleRec.
	/// </summary>
	internal class SNArticleRec
	{
		private string _articleNbr;
		public string ArticleNbr {
			get { return _articleNbr; }
			set {_articleNbr = value ;}
		}

		/// <summary>
		/// Description1, Description2 and Description3 are separate fields, so setting one leaves
		/// the other two as they are.
		/// </summary>
		private string _description1;
		public string Description1 {
			get { return _description1; }
			set {_description1 = value ;}
		}

		private string _description2;
		public string Description2 {
			get { return _description2; }
			set {_description2 = value ;}
		}

		private string _description3;
		public string Description3 {
			get { return _description3; }
			set {_description3 = value ;}
		}

		private string _docuNbr;
		public string DocuNbr {
			get { return _docuNbr; }
			set {_docuNbr = value ;}
		}

		private string _docuType;
		public string DocuType {
			get { return _docuType; }
			set {_docuType = value ;}
		}

		private string _serialNbr;
		public string SerialNbr {
			get { return _serialNbr; }
			set {_serialNbr = value ;}
		}

	}
}
