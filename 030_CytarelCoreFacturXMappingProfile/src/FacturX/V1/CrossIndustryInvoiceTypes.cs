/*
 * Plain classes with auto-properties that nest from SupplyChainTradeLineItemType down through the
 * line document, product, agreement, delivery and settlement parts to the amount and quantity
 * leaves. No class has a constructor or any logic, so every reference and array starts null and
 * readers must check it. Several amounts are arrays, and each AmountType pairs a decimal Value
 * with its currencyID.
 */
namespace Cytarel.Core.FacturX.FacturX.V1
{
  // Factur-X / ZUGFeRD (UN/CEFACT Cross Industry Invoice) line item types, named as in the CII
  // schema, with the members the line mapping uses.

  public class AmountType
  {
    public string currencyID { get; set; }

    /// <summary>
    /// A decimal keeps base-ten amounts exact: 0.10 + 0.20 gives exactly 0.30 here, where a double
    /// would not.
    /// </summary>
    public decimal Value { get; set; }
  }

  public class QuantityType
  {
    public string unitCode { get; set; }

    public decimal Value { get; set; }
  }

  public class NoteType
  {
    public string[] Content { get; set; }
  }

  public class DocumentLineDocumentType
  {
    public string LineID { get; set; }

    public NoteType[] IncludedNote { get; set; }
  }

  public class TradePriceType
  {
    public AmountType[] ChargeAmount { get; set; }
  }

  public class LineTradeAgreementType
  {
    public TradePriceType GrossPriceProductTradePrice { get; set; }

    public TradePriceType NetPriceProductTradePrice { get; set; }
  }

  public class LineTradeDeliveryType
  {
    public QuantityType BilledQuantity { get; set; }
  }

  public class TradeProductType
  {
    public string Name { get; set; }
  }

  public class TradeTaxType
  {
    public string TypeCode { get; set; }

    public string CategoryCode { get; set; }

    public decimal RateApplicablePercent { get; set; }
  }

  public class TradeSettlementLineMonetarySummationType
  {
    public AmountType[] LineTotalAmount { get; set; }

    public AmountType[] TotalAllowanceChargeAmount { get; set; }
  }

  public class LineTradeSettlementType
  {
    public TradeTaxType[] ApplicableTradeTax { get; set; }

    public TradeSettlementLineMonetarySummationType SpecifiedTradeSettlementLineMonetarySummation { get; set; }
  }

  public class SupplyChainTradeLineItemType
  {
    public DocumentLineDocumentType AssociatedDocumentLineDocument { get; set; }

    public TradeProductType SpecifiedTradeProduct { get; set; }

    public LineTradeAgreementType SpecifiedLineTradeAgreement { get; set; }

    public LineTradeDeliveryType SpecifiedLineTradeDelivery { get; set; }

    public LineTradeSettlementType SpecifiedLineTradeSettlement { get; set; }
  }
}
