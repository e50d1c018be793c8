/*
 * Declares twenty-six classes, one per contract kind, each with no fields, properties or methods.
 * Each one is only a distinct type, so code that branches on the contract kind can tell the kinds
 * apart by their type alone.
 */
namespace Sellaza.Epayment.Ftx.InternalContracts {
  // The bank contract kinds that IContractVisitor<T> handles; nothing in the repo uses their members.
  public class AlvierContractDTO { }
  public class AvaloqContractDTO { }
  public class BcvNetContractDTO { }
  /// <summary>
  /// The four Sellaza e-banking kinds share nothing but a name prefix. Here they have no common
  /// base class, so a handler for one does not cover the others.
  /// </summary>
  public class SellazaEBankingEMatrixContractDTO { }
  public class SellazaEBankingHwTokenContractDTO { }
  public class SellazaEBankingSoftCertContractDTO { }
  public class SellazaEBankingStandardContractDTO { }
  public class CyberIbisContractDTO { }
  public class DataLinkContractDTO { }
  public class DirectNetContractDTO { }
  public class EbicsStandardContractDTO { }
  public class EbicsCertificateContractDTO { }
  public class EFinanceContractDTO { }
  public class FinnovaSoftCertContractDTO { }
  public class FinnovaStandardContractDTO { }
  public class HblContractDTO { }
  public class InterSysContractDTO { }
  public class LLBContractDTO { }
  public class MbsipContractDTO { }
  public class OnbaContractDTO { }
  public class PayNetContractDTO { }
  public class QuickLinkContractDTO { }
  public class Sbs5ContractDTO { }
  public class SobacoContractDTO { }
  public class UbsOfxContractDTO { }
  public class YellowBillContractDTO { }
}
