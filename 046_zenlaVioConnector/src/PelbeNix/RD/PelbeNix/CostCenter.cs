/*
 * Declares an empty resource type relying wholly on inherited XMLContractResource behaviour.
 */
namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix
{

  public class CostCenter : XMLContractResource
  {
  }
}
