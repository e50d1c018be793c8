using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Belegzeile entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class BelegzeileFeedEntry : BelegzeileFeedEntrySchema
	{
		public BelegzeileFeedEntry()
		{
		}
	}
}
