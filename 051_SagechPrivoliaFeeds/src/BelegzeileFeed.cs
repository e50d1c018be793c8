using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of BelegzeileFeedEntry instances
  /// </summary>
  public class BelegzeileFeed : Feed<BelegzeileFeedEntry>
  {
  }
}
