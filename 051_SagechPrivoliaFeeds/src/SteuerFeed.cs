using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of SteuerFeedEntry instances
  /// </summary>
  public class SteuerFeed : Feed<SteuerFeedEntry>
  {
  }
}
