/*
 * Declares a visitor over the internal contract DTO types, with one method per contract type and
 * each method returning a T chosen by the implementer.
 */
namespace Sellaza.Epayment.Ftx.InternalContracts {
  public interface IContractVisitor<T> {
    T HandleAlvier(AlvierContractDTO c);
    T HandleAvaloq(AvaloqContractDTO c);
    T HandleBcvNet(BcvNetContractDTO c);
    /// <summary>
    /// These four overloads share a name, so C# picks one from the argument's compile-time type; a
    /// caller must hold the concrete DTO type to reach the right one.
    /// </summary>
    T HandleSellazaEBanking(SellazaEBankingEMatrixContractDTO c);
    T HandleSellazaEBanking(SellazaEBankingHwTokenContractDTO c);
    T HandleSellazaEBanking(SellazaEBankingSoftCertContractDTO c);
    T HandleSellazaEBanking(SellazaEBankingStandardContractDTO c);
    T HandleCyberIbis(CyberIbisContractDTO c);
    T HandleDataLink(DataLinkContractDTO c);
    T HandleDirectNet(DirectNetContractDTO c);
    T HandleEbics(EbicsStandardContractDTO c);
    /// <summary>
    /// Same name as the standard EBICS handler, so the overload is chosen by DTO type.
    /// </summary>
    T HandleEbics(EbicsCertificateContractDTO c);
    T HandleEFinance(EFinanceContractDTO c);
    T HandleFinnova(FinnovaSoftCertContractDTO c);
    T HandleFinnova(FinnovaStandardContractDTO c);
    T HandleHbl(HblContractDTO c);
    T HandleInterSys(InterSysContractDTO c);
    T HandleLLB(LLBContractDTO c);
    T HandleMbsip(MbsipContractDTO c);
    T HandleOnba(OnbaContractDTO c);
    T HandlePayNet(PayNetContractDTO c);
    T HandleQuickLink(QuickLinkContractDTO c);
    T HandleSbs5(Sbs5ContractDTO c);
    T HandleSobaco(SobacoContractDTO c);
    T HandleUbsOfx(UbsOfxContractDTO c);
    /// <summary>
    /// Adding a member here requires every implementation to add a handler for it.
    /// </summary>
    T HandleYellowBill(YellowBillContractDTO c);
  }
}
