using Sage.Common.Syndication;

namespace Sage.ch.Privolia.Feeds
{
  /// <summary>
  /// Typed collection of OP_KrediFeedEntry instances
  /// </summary>
  public class OP_KrediFeed : Feed<OP_KrediFeedEntry>
  {
  }
}
