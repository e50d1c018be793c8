using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Kontakt entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class KontaktFeedEntry : KontaktFeedEntrySchema
	{
		public KontaktFeedEntry()
		{
		}
	}
}
