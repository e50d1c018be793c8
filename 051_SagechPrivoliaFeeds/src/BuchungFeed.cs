using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of BuchungFeedEntry instances
  /// </summary>
  public class BuchungFeed : Feed<BuchungFeedEntry>
  {
  }
}
