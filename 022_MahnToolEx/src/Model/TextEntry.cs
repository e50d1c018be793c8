namespace MahnToolEx.Model
{
	/// <summary>
	/// Letter texts per reminder level, with one title, town, header and footer field per language
	/// suffix D, F, I, E.
	/// </summary>
	public class TextEntry
	{

		public int id;
		public int level;
		public string titD;
		public string titF;
		public string titI;
		public string titE;
		public string townD;
		public string townF;
		public string townI;
		public string townE;
		public string headD;
		public string headF;
		public string headI;
		public string headE;
		public string bottD;
		public string bottF;
		public string bottI;
		public string bottE;
	}
}
