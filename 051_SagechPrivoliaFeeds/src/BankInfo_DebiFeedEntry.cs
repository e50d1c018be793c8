/*
 * Concrete BankInfo_Debi entry; all its properties come from BankInfo_DebiFeedEntrySchema, none
 * added here.
 */
using System.Xml.Serialization;
using Sage.Common.Metadata;
using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
	public class BankInfo_DebiFeedEntry : BankInfo_DebiFeedEntrySchema
	{
		#region Constructors

		/// <summary>
		/// Fields keep defaults: strings and Zahlungsart null, PkNr zero.
		/// </summary>
		public BankInfo_DebiFeedEntry()
		{
		}

		#endregion

		#region Behaviors

		#endregion
	}
}
