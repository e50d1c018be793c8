using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Buchung entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class BuchungFeedEntry : BuchungFeedEntrySchema
	{
		public BuchungFeedEntry()
		{
		}
	}
}
