using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of Mandant_KREDIFeedEntry instances
  /// </summary>
  public class Mandant_KREDIFeed : Feed<Mandant_KREDIFeedEntry>
  {
  }
}
