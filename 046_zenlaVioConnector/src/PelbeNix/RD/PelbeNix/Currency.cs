/*
 * Declares an empty resource type relying wholly on inherited XMLHeaderSpecial behaviour.
 */
namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{
  public class Currency : XMLHeaderSpecial
  {
  }
}
