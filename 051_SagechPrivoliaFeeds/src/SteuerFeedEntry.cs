using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Steuer entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class SteuerFeedEntry : SteuerFeedEntrySchema
	{
		public SteuerFeedEntry()
		{
		}
	}
}
