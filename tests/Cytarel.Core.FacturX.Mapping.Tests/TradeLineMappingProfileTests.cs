/*
 * Tests the AutoMapper profile for invoice trade lines in both directions between the Factur-X XML
 * types and the line model. Each test builds its own mapper from that profile alone. The tests
 * cover a fully filled line, prices converted to and from a plain decimal, and a monetary
 * summation whose allowance total is left out when it is zero.
 */
using AutoMapper;
using Cytarel.Core.FacturX.FacturX.V1;
using Cytarel.Core.FacturX.Mapping.Profiles;
using Cytarel.Core.FacturX.Model.V2.Trade.Lines;
using Xunit;

namespace Cytarel.Core.FacturX.Mapping.Tests
{
    public class TradeLineMappingProfileTests
    {
        /// <summary>
        /// The configuration holds only TradeLineMappingProfile, so each test sees just the maps
        /// that profile declares.
        /// </summary>
        private static IMapper CreateMapper() =>
            new MapperConfiguration(cfg => cfg.AddProfile(new TradeLineMappingProfile())).CreateMapper();

        /// <summary>
        /// Wraps a decimal as the only charge amount of a price, the same shape the mapper fills
        /// when it writes a price and reads back at index 0.
        /// </summary>
        private static TradePriceType Price(decimal value) =>
            new TradePriceType { ChargeAmount = new[] { new AmountType { Value = value } } };

        [Fact]
        public void LineItemFromXmlFillsModel()
        {
            var xml = new SupplyChainTradeLineItemType
            {
                AssociatedDocumentLineDocument = new DocumentLineDocumentType
                {
                    LineID = "3",
                    IncludedNote = new[] { new NoteType { Content = new[] { "first", "second" } } }
                },
                SpecifiedTradeProduct = new TradeProductType { Name = "Paper" },
                SpecifiedLineTradeAgreement = new LineTradeAgreementType
                {
                    GrossPriceProductTradePrice = Price(12.5m),
                    NetPriceProductTradePrice = Price(10m)
                },
                SpecifiedLineTradeDelivery = new LineTradeDeliveryType
                {
                    BilledQuantity = new QuantityType { Value = 4, unitCode = "C62" }
                },
                SpecifiedLineTradeSettlement = new LineTradeSettlementType
                {
                    SpecifiedTradeSettlementLineMonetarySummation = new TradeSettlementLineMonetarySummationType
                    {
                        LineTotalAmount = new[] { new AmountType { Value = 40m } }
                    }
                }
            };

            // LineID is the string "3" and is expected as the number 3; of the note's two content
            // strings only "first" reaches Note; no taxes are set in the XML, so
            // ApplicableTradeTaxes stays null.
            var line = CreateMapper().Map<TradeLineItem>(xml);

            Assert.Equal(3, line.Id);
            Assert.Equal("first", line.Note);
            Assert.Equal("Paper", line.Product.Name);
            Assert.Equal(12.5m, line.Agreement.GrossPrice);
            Assert.Equal(10m, line.Agreement.NetPrice);
            Assert.Equal(4, line.Delivery.Quantity);
            Assert.Equal("C62", line.Delivery.Unit);
            Assert.Equal(40m, line.MonetarySummation.LineTotalAmount);
            Assert.Null(line.ApplicableTradeTaxes);
        }

        [Fact]
        public void PriceWithoutAmountReadsAsZero()
        {
            var mapper = CreateMapper();

            // A price with no ChargeAmount reads as 0, and mapping 7 the other way puts it in the
            // first charge amount.
            Assert.Equal(0m, mapper.Map<decimal>(new TradePriceType()));
            Assert.Equal(7m, mapper.Map<TradePriceType>(7m).ChargeAmount[0].Value);
        }

        [Fact]
        public void ZeroAllowanceTotalIsLeftOutAndReadsBackAsZero()
        {
            var mapper = CreateMapper();

            // This summation has no allowance total, so the XML element is expected to be null and
            // to read back as 0. The one below has 1 and keeps it.
            var none = mapper.Map<TradeSettlementLineMonetarySummationType>(new MonetarySummation { LineTotalAmount = 5m });
            var some = mapper.Map<TradeSettlementLineMonetarySummationType>(
                new MonetarySummation { LineTotalAmount = 5m, TotalAllowanceChargeAmount = 1m });

            Assert.Equal(5m, none.LineTotalAmount[0].Value);
            Assert.Null(none.TotalAllowanceChargeAmount);
            Assert.Equal(1m, some.TotalAllowanceChargeAmount[0].Value);
            Assert.Equal(0m, mapper.Map<MonetarySummation>(none).TotalAllowanceChargeAmount);
        }
    }
}
