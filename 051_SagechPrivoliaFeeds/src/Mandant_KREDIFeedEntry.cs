using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete Mandant_KREDI entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class Mandant_KREDIFeedEntry : Mandant_KREDIFeedEntrySchema
	{
		public Mandant_KREDIFeedEntry()
		{
		}
	}
}
