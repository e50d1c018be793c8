using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	/// <summary>
	/// Concrete OP_Kredi entry used by the feeds; all fields come from the schema class.
	/// </summary>
	public class OP_KrediFeedEntry : OP_KrediFeedEntrySchema
	{
		public OP_KrediFeedEntry()
		{
		}
	}
}
