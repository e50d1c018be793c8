/*
 * Declares the supplier transaction resource with all behavior inherited unchanged from
 * XMLHeaderSpecial.
 */
using System.Linq.Expressions;

using zenlaVio.SDK.RD.Data;
using zenlaVio.SDK.RD.Validating;

using PriraFen;

using zenlaVio.Connector.PelbeNix.RD;

namespace zenlaVio.Connector.PelbeNix.RD.PelbeNix {
  public class SupplierTransaction  :XMLHeaderSpecial {
  }

}
