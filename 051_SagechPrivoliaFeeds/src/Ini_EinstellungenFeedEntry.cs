/*
 * Concrete Ini_Einstellungen entry; every property is inherited from
 * Ini_EinstellungenFeedEntrySchema.
 */
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	public class Ini_EinstellungenFeedEntry : Ini_EinstellungenFeedEntrySchema
	{
		#region Constructors

		/// <summary>
		/// Every inherited value starts null, as all fields are nullable or strings.
		/// </summary>
		public Ini_EinstellungenFeedEntry()
		{
		}

		#endregion

		#region Behaviors

		#endregion
	}
}
