/*
 * Converts invoice line items in both directions between the Factur-X V1 exchange types and the
 * model's trade line types, by registering AutoMapper maps when the profile is constructed. The
 * item map routes each part of a line through a nested map: agreement prices, delivery quantity,
 * product and monetary summation. Amounts travel as AmountType arrays on the exchange side and as
 * plain decimals in the model. Two small builders create the exchange-side price and summation
 * objects so that each amount is wrapped in a one-element array.
 */
using System;
using System.Linq;
using Cytarel.Core.FacturX.FacturX.V1;
using Cytarel.Core.FacturX.Mapping.Extensions;
using Cytarel.Core.FacturX.Model.V2.Trade.Finance;
using Cytarel.Core.FacturX.Model.V2.Trade.Lines;
using AutoMapper;

namespace Cytarel.Core.FacturX.Mapping.Profiles
{
  internal class TradeLineMappingProfile : Profile
  {
    internal TradeLineMappingProfile()
    {
      // Null source collections stay null instead of becoming empty, so a line with no taxes or
      // notes keeps them absent after mapping.
      AllowNullCollections = true;
      CreateTradeLineMapping();
    }

    private void CreateTradeLineMapping()
    {
      // The forward direction is built by hand so that a zero allowance/charge total is left out.
      // The reverse direction turns each amount array back into a decimal through the
      // array-to-decimal map below.
      CreateMap<MonetarySummation, TradeSettlementLineMonetarySummationType>()
        .ConstructUsing(src => BuildLineMonetarySummationTypeFrom(src))
        .IgnoreAllUnmapped()
        .ReverseMap();

      // The reverse map reads each amount array as its first value, and an absent array as 0.
      CreateMap<AmountType[], decimal>()
        .ConvertUsing((src, dest) => src?.FirstOrDefault()?.Value ?? 0);

      // A model price becomes a TradePriceType holding it as its single ChargeAmount. The reverse
      // direction reads the first charge amount, or 0 when there is none. For example, 12.50
      // becomes ChargeAmount [12.50], which maps back to 12.50.
      CreateMap<decimal, TradePriceType>()
        .IgnoreAllUnmapped()
        .ConstructUsing(src => BuildTradePriceFrom(src))
        .ReverseMap()
        .ConvertUsing((src, dest) => src?.ChargeAmount?.FirstOrDefault()?.Value ?? 0);

      // GrossPrice and NetPrice are decimals in the model, so both directions go through the
      // decimal/TradePriceType map above.
      CreateMap<LineTradeAgreementType, TradeLineAgreement>()
        .ForMember(member => member.GrossPrice, opt => opt.MapFrom(src => src.GrossPriceProductTradePrice))
        .ForMember(member => member.NetPrice, opt => opt.MapFrom(src => src.NetPriceProductTradePrice))
        .ReverseMap()
        .ForMember(member => member.GrossPriceProductTradePrice, opt => opt.MapFrom(src => src.GrossPrice))
        .ForMember(member => member.NetPriceProductTradePrice, opt => opt.MapFrom(src => src.NetPrice));

      CreateMap<TradeProductType, TradeLineProduct>()
        .ForMember(dest => dest.Name, opt => opt.MapFrom((src, dest) => src?.Name))
        .ReverseMap();

      // In the reverse direction, ForPath creates the BilledQuantity object when it is needed, so
      // the quantity and unit code can be written into it.
      CreateMap<LineTradeDeliveryType, TradeLineDelivery>()
        .ForPath(member => member.Quantity, opt => opt.MapFrom(src => src.BilledQuantity.Value))
        .ForPath(member => member.Unit, opt => opt.MapFrom(src => src.BilledQuantity.unitCode))
        .ReverseMap()
        .ForPath(member => member.BilledQuantity.Value, opt => opt.MapFrom(src => src.Quantity))
        .ForPath(member => member.BilledQuantity.unitCode, opt => opt.MapFrom(src => src.Unit));

      // The model flattens the exchange nesting. Id comes from the line document's LineID, and the
      // monetary summation and taxes come from the line settlement. Note keeps only the first
      // content string of the first included note, so any other notes or contents are dropped.
      CreateMap<SupplyChainTradeLineItemType, TradeLineItem>()
        .ForPath(member => member.Id,
          opt => opt.MapFrom(src => src.AssociatedDocumentLineDocument.LineID))
        .ForMember(member => member.Agreement, opt => opt.MapFrom((src, dest) => src?.SpecifiedLineTradeAgreement))
        .ForMember(member => member.Delivery, opt => opt.MapFrom((src, dest) => src?.SpecifiedLineTradeDelivery))
        .ForMember(member => member.Note,
          opt => opt.MapFrom((src, dest) =>
            src?.AssociatedDocumentLineDocument
              ?.IncludedNote
              ?.FirstOrDefault()
              ?.Content?.First()))
        .ForMember(member => member.Product,
          opt => opt.MapFrom((src, dest) => src?.SpecifiedTradeProduct))
        .ForPath(member => member.MonetarySummation,
          opt => opt.MapFrom(src => src.SpecifiedLineTradeSettlement.SpecifiedTradeSettlementLineMonetarySummation))
        .ForPath(member => member.ApplicableTradeTaxes,
          opt => opt.MapFrom(src => src.SpecifiedLineTradeSettlement.ApplicableTradeTax))
        .ReverseMap()
        .ForPath(member => member.AssociatedDocumentLineDocument.LineID, opt => opt.MapFrom(src => src.Id))
        .ForMember(member => member.SpecifiedLineTradeAgreement, opt => opt.MapFrom((src, dest) => src?.Agreement))
        .ForMember(member => member.SpecifiedLineTradeDelivery, opt => opt.MapFrom((src, dest) => src?.Delivery))
        .ForPath(member => member.AssociatedDocumentLineDocument.IncludedNote, opt => opt.MapFrom(src => src.Note))
        .ForMember(member => member.SpecifiedTradeProduct, opt => opt.MapFrom((src, dest) => src?.Product))
        .ForPath(member => member.SpecifiedLineTradeSettlement.SpecifiedTradeSettlementLineMonetarySummation,
          opt => opt.MapFrom(src => src.MonetarySummation))
        .ForPath(member => member.SpecifiedLineTradeSettlement.ApplicableTradeTax,
          opt => opt.MapFrom(src => src.ApplicableTradeTaxes));
    }

    private TradePriceType BuildTradePriceFrom(decimal src)
    {
      return new TradePriceType
      {
        ChargeAmount = new[] { new AmountType { Value = src } }
      };
    }

    private TradeSettlementLineMonetarySummationType BuildLineMonetarySummationTypeFrom(MonetarySummation src)
    {
      var lineMonetarySummationType = new TradeSettlementLineMonetarySummationType
      {
        LineTotalAmount = new[]
        {
          new AmountType { Value = src.LineTotalAmount }
        }
      };

      // A zero total leaves TotalAllowanceChargeAmount null rather than holding 0. For example,
      // totals of 100 and 0 produce only LineTotalAmount [100]. Mapping back reads the missing
      // array as 0, so the round trip still gives 0.
      if (src.TotalAllowanceChargeAmount == Decimal.Zero)
      {
        return lineMonetarySummationType;
      }

      lineMonetarySummationType.TotalAllowanceChargeAmount = new[]
      {
        new AmountType { Value = src.TotalAllowanceChargeAmount }
      };

      return lineMonetarySummationType;
    }
  }
}
