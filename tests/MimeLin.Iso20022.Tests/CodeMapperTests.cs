/*
 * Checks the two static code mappers for the Swiss pain.001 schema versions. They translate
 * between the library's German-named enums and either the generated XSD code enums or code
 * strings. They throw ParserException on any value they cannot map. Each fact calls the mappers
 * directly and shares no state with the others.
 */
using MimeLin.Exception;
using MimeLin.Iso20022.Data;
using MimeLin.Iso20022.Xml.Xsd.Pain;
using V2 = MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_03_ch_02;
using V3 = MimeLin.Iso20022.Xml.Xsd.Pain.Pain_001_001_09_ch_03;
using Xunit;

namespace MimeLin.Iso20022.Tests
{
    public class CodeMapperTests
    {
        [Fact]
        public void ChV2MapsBothDirections()
        {
            Assert.Equal(V2.PaymentMethod3Code.TRF, CodeMapperPain001ChV2.GetPaymentMethodCode(Zahlungsmethode.Überweisung));
            // Mapping is not one-to-one: TRA maps back to Überweisung as well, so TRA turned into
            // Zahlungsmethode and back comes out as TRF.
            Assert.Equal(Zahlungsmethode.Überweisung, CodeMapperPain001ChV2.GetZahlungsmethode(V2.PaymentMethod3Code.TRA));
            Assert.Equal(V2.ChargeBearerType1Code.SLEV, CodeMapperPain001ChV2.GetChargeBearerTypeCode(Spesenregelung.NachVereinbarung));
            // Currency codes are matched without regard to case. A code that is none of the named
            // currencies falls back to AndereWaehrung, whose actual code then has to travel as
            // separate text.
            Assert.Equal(Waehrung.AndereWaehrung, CodeMapperPain001ChV2.GetWaehrungCode("usd"));
            // The second argument is only the free text for AndereWaehrung, so a named currency
            // maps to its code even when that text is null.
            Assert.Equal("CHF", CodeMapperPain001ChV2.GetWaehrung(Waehrung.SchweizerFranken, null));
            // Surrounding blanks and letter case are ignored before the lookup, so " ch02 " still
            // yields CH02.
            Assert.Equal(LocalInstrument.CH02, CodeMapperPain001ChV2.GetLocalInstrumentCode(" ch02 "));
        }

        [Fact]
        public void ChV3MapsBothDirections()
        {
            Assert.Equal(V3.Priority2Code.HIGH, CodeMapperPain001ChV3.GetPriorityCode(Verarbeitungsprioritaet.Hoch));
            Assert.Equal(Spesenregelung.Gemeinsam, CodeMapperPain001ChV3.GetSpesenregelung(V3.ChargeBearerType1Code.SHAR));
            Assert.Equal("CWD", CodeMapperPain001ChV3.GetAnzeigesteuerung(Anzeigesteuerung.CWD));
            Assert.Equal(Purpose.PENS, CodeMapperPain001ChV3.GetPurposeCode("pens"));
            // A SEPA payment to a foreign institution counts as a payee outside Switzerland.
            Assert.False(CodeMapperPain001ChV3.IsZahlungsempfaengerInDerSchweiz(Zahlungsart.SepaZahlungAnFinanzinstitutAusland));
        }

        [Fact]
        public void UnknownValuesThrowParserException()
        {
            Assert.Throws<ParserException>(() => CodeMapperPain001ChV2.GetServiceLevelCode("XXXX"));
            // Blank text counts as missing: whitespace is refused both as the AndereWaehrung text
            // and as a code to look up.
            Assert.Throws<ParserException>(() => CodeMapperPain001ChV2.GetWaehrung(Waehrung.AndereWaehrung, " "));
            Assert.Throws<ParserException>(() => CodeMapperPain001ChV3.GetWaehrungCode(" "));
            // The cast value 5 is expected to lie outside the mapped payment types, so
            // IsEsrZahlung throws rather than answering false.
            Assert.Throws<ParserException>(() => CodeMapperPain001ChV3.IsEsrZahlung((Zahlungsart)5));
        }
    }
}
