/*
 * Concrete Waehrung entry; all properties come from WaehrungFeedEntrySchema, none added here.
 */
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	public class WaehrungFeedEntry : WaehrungFeedEntrySchema
	{
		#region Constructors

		/// <summary>
		/// ID, the schema's mandatory unique key, starts null like every other field.
		/// </summary>
		public WaehrungFeedEntry()
		{
		}

		#endregion

		#region Behaviors

		#endregion
	}
}
