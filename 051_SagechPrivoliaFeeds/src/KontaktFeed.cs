using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of KontaktFeedEntry instances
  /// </summary>
  public class KontaktFeed : Feed<KontaktFeedEntry>
  {
  }
}
