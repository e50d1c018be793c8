using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Mandant_FIBU entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class Mandant_FIBUFeedEntry : Mandant_FIBUFeedEntrySchema
	{
		public Mandant_FIBUFeedEntry()
		{
		}
	}
}
