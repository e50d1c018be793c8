using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of Mandant_FIBUFeedEntry instances
  /// </summary>
  public class Mandant_FIBUFeed : Feed<Mandant_FIBUFeedEntry>
  {
  }
}
