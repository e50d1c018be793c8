using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Beleg entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class BelegFeedEntry : BelegFeedEntrySchema
	{
		public BelegFeedEntry()
		{
		}
	}
}
