/*
 * Tests QstVisitor, which builds tax-at-source salary tags for the cantons selected in a filter
 * from the figures of an IQstCalculator and adds them to a QstTotalizer. TestCalculator returns
 * fixed values for one employee. The tests trace these values into the tag's current month,
 * additional particulars, recapitulation, history, corrections and the totals. They also check
 * that a filter with no canton gives null, and that a month without current conditions gives a tag
 * with no Current element.
 */
using System;
using System.Collections.Generic;
using cytarel.elm.data;
using ELMStart.DataProcessing;
using ELMStart.DataProcessing.Totals;
using ELMStart.Model;
using Xunit;

namespace ELMStart.Tests
{
    /// <summary>Payroll figures of one employee taxed at source in Zurich, March 2024.</summary>
    internal class TestCalculator : IQstCalculator
    {
        /// <summary>
        /// Returned by CheckConditionsForCurrent; setting it false makes the visitor leave out the
        /// Current element.
        /// </summary>
        public bool Current = true;
        /// <summary>
        /// Month used in the correction records, one month before the filtered March.
        /// </summary>
        private static readonly DateTime Feb = new DateTime(2024, 2, 1);

        /// <summary>
        /// Offers ZH and BE; the March filter selects only ZH, so one tag is expected.
        /// </summary>
        public List<CantonData> CantonList(DateTime month) => new List<CantonData>
        {
            new CantonData { CantonShort = "ZH", CantonType = CantonAddressType.ZH },
            new CantonData { CantonShort = "BE", CantonType = CantonAddressType.BE },
        };
        public int GetMunicipalityId(CantonData canton, DateTime month) => 261;
        public decimal GetComission(DateTime month, CantonData canton) => 15m;
        public DenominationType GetDenomination() => DenominationType.reformedEvangelical;
        public bool GetAnnuity() => false;
        public EmploymentType GetEmployment() => EmploymentType.full;
        public OtherActivitiesType? GetOtherActivities() => null;
        public ConcubinageType? GetConcubinage(DateTime month) => null;
        public List<int> GetChildList() => new List<int> { 1 };
        public string GetChildFirstName(int child) => "Lea";
        public string GetChildLastName(int child) => "Muster";
        public DateTime? GetChildBirthdate(int child) => new DateTime(2015, 5, 1);
        public DateTime? GetChildStartDate(int child) => new DateTime(2015, 5, 1);
        public DateTime? GetChildEndDate(int child) => null;
        public CivilStatusType GetCivilStatus() => CivilStatusType.married;
        public string GetSocialInsuranceIdentificationPartner() => "756.1234.5678.97";
        public string GetLastNamePartner() => "Muster";
        public string GetFirstNamePartner() => "Eva";
        public DateTime GetDateOfBirthPartner() => new DateTime(1985, 1, 1);
        public bool GetIsSeparateAddress() => false;
        public string GetStreetSeparateAddress() => "Nebenweg 2";
        public string GetComplementaryLineSeparateAddress() => null;
        public string GetZipCodeSeparateAddress() => "3000";
        public string GetCitySeparateAddress() => "Bern";
        public string GetCountrySeparateAddress() => "CH";
        public string GetStreetResidenceAddress() => "Hauptstrasse 1";
        public string GetComplementaryLineResidenceAddress() => null;
        public string GetZipCodeResidenceAddress() => "8001";
        public string GetCityResidenceAddress() => "Zürich";
        public string GetCountryResidenceAddress() => "CH";
        public int GetIncomeTypePartner() => 2;
        public EmploymentType GetEmploymentPartner() => EmploymentType.part;
        public string GetWorkplacePartner() => "Winterthur";
        public DateTime GetStartPartner() => new DateTime(2020, 1, 1);
        /// <summary>
        /// The tag test expects the partner's payment End to be unspecified when this value is
        /// returned.
        /// </summary>
        public DateTime GetEndPartner() => DateTime.MinValue;
        public bool HasPostpaymentSpecial(DateTime month) => false;
        public DeclarationCategoryReasonEntryType? GetEntryReason(CantonData canton, DateTime month) => null;
        public DateTime GetValidAsOfEntry(DateTime month) => month;
        public bool HasMutationReason(DeclarationCategoryReasonMutationType reason, DateTime month) => false;
        /// <summary>
        /// Together with the exit date below, this is expected as a withdrawal valid as of 20 March
        /// 2024, and no entry.
        /// </summary>
        public DeclarationCategoryReasonWithdrawalType? GetWithdrawalReason(CantonData canton, DateTime month) => DeclarationCategoryReasonWithdrawalType.withdrawalCompany;
        public DateTime GetExitDate(DateTime from, DateTime until) => new DateTime(2024, 3, 20);
        public bool CheckConditionsForCurrent(CantonData canton, DateTime month) => Current;
        public string GetWorkplaceId(CantonData canton, DateTime month) => "#WP1";
        public decimal GetTaxableEarning(CantonData canton, DateTime month) => 5000m;
        public decimal GetAscertainedTaxableEarning(CantonData canton, DateTime month) => 5000m;
        public decimal GetTaxAtSource(CantonData canton, DateTime month) => 500m;
        public string GetSpecialCode(DateTime month) => "0";
        public string GetQstCode(DateTime month) => "A0N";
        public object[] GetResidence(DateTime month) => new object[] { 261 };
        /// <summary>
        /// History periods get predefined category "1" and current ones "0". The tag test expects
        /// the history entry as CategoryPredefined and the current one as TaxCode.
        /// </summary>
        public IEnumerable<TaxCodePeriodItem> GetPeriodsForCanton(DateTime month, CantonData canton, bool history = false) => new[]
        {
            new TaxCodePeriodItem
            {
                Period = new TimePeriodType { from = new DateTime(2024, 1, 1), until = new DateTime(2024, 3, 31) },
                PredefinedCategory = history ? "1" : "0",
                TaxCode = "A0N"
            }
        };
        public decimal GetLastTaxRate(DateTime date) => 10m;
        /// <summary>
        /// Figure 1 gives 15000, figure 2 gives 1500 and any other gives 45. The year totals are
        /// expected as 15000 taxable earnings and 45 commission.
        /// </summary>
        public decimal GetRecapFigureForCanton(TimePeriodType period, CantonData canton, int figure) => figure == 1 ? 15000m : figure == 2 ? 1500m : 45m;
        /// <summary>
        /// Only figure 4 is nonzero. The tag test expects termination pay to be specified and
        /// church tax not.
        /// </summary>
        public decimal GetSalaryRecapByFigure(TimePeriodType period, CantonData canton, int figure) => figure == 4 ? 1000m : 0m;
        public bool HasGrantTaxCode(DateTime month) => false;
        public int WorkdaysInCHCumulative(TimePeriodType period, CantonData canton) => 60;
        /// <summary>
        /// The first group is a full correction of February from 5000 to 5200. The second is
        /// ConfirmOnly, from 5000 to 5100. They are expected as one correction and one confirmed
        /// correction, with a correction total of 200 plus 100 = 300.
        /// </summary>
        public CorrectionRecordGroup[] GetCorrectionRecords(DateTime month, CantonData canton) => new[]
        {
            new CorrectionRecordGroup
            {
                Old = new CorrectionRecord { Month = Feb, Canton = "ZH", TaxableEarnings = 5000m, AscertainedEarning = 5000m, TaxAmount = 500m, TaxCommission = 15m, PredefinedCategory = "0", TaxCode = "A0N" },
                New = new CorrectionRecord { Month = Feb, Canton = "ZH", TaxableEarnings = 5200m, AscertainedEarning = 5200m, TaxAmount = 520m, TaxCommission = 16m, PredefinedCategory = "0", TaxCode = "A0N" },
                ReasonsValidOf = Feb
            },
            new CorrectionRecordGroup
            {
                ConfirmOnly = true,
                Old = new CorrectionRecord { Month = Feb, Canton = "ZH", TaxableEarnings = 5000m, TaxAmount = 500m, TaxCommission = 15m },
                New = new CorrectionRecord { Month = Feb, Canton = "ZH", TaxableEarnings = 5100m, TaxAmount = 510m, TaxCommission = 15m },
                ReasonsValidOf = Feb
            }
        };
    }

    public class QstVisitorTests
    {
        /// <summary>
        /// March 2024 with only Zurich selected.
        /// </summary>
        private static readonly ELM.FilterData MarchZh = new ELM.FilterData { Qst_Month = new DateTime(2024, 3, 1), Qst_Kt_ZH = true };

        [Fact]
        public void TaxAtSourceSalaryTags_BuildsCantonTagAndTotals()
        {
            var totalizer = new QstTotalizer();

            TaxAtSourceSalaryType tag = Assert.Single(new QstVisitor(new TestCalculator(), totalizer).Visit(MarchZh));

            // The institution reference is "#Kanton" followed by the canton's short name.
            Assert.Equal("#KantonZH", tag.institutionIDRef);
            Assert.Equal("2024-03", tag.CurrentMonth);
            Assert.Equal(5000m, tag.Current.TaxableEarning);
            Assert.Equal(ItemChoiceType1.TaxCode, tag.Current.TaxAtSourceCategory.ItemElementName);
            Assert.Equal("A0N", tag.Current.TaxAtSourceCategory.Item);
            Assert.Null(tag.Current.DeclarationCategory.Entry);
            Assert.Equal(new DateTime(2024, 3, 20), tag.Current.DeclarationCategory.Withdrawal.ValidAsOf);

            Assert.True(tag.AdditionalParticulars.DenominationSpecified);
            Assert.False(tag.AdditionalParticulars.OtherActivitiesSpecified);
            Assert.Equal(ItemChoiceType.Work, tag.AdditionalParticulars.MarriagePartner.Payment.ItemElementName);
            // GetIsSeparateAddress is false, so the partner's address is expected with the
            // residence ZIP 8001 and not the separate 3000.
            Assert.Equal("8001", tag.AdditionalParticulars.MarriagePartner.SeparateAddress.ZIPCode);
            Assert.False(((WorkOrCompensatoryType)tag.AdditionalParticulars.MarriagePartner.Payment.Item).EndSpecified);
            Assert.True(tag.AdditionalParticulars.Children[0].DateOfBirthSpecified);
            Assert.False(tag.AdditionalParticulars.Children[0].EndSpecified);

            Assert.True(tag.Recapitulation[0].TerminationPayCumulativeSpecified);
            Assert.False(tag.Recapitulation[0].ChurchTaxCumulativeSpecified);
            Assert.Equal(ItemChoiceType1.CategoryPredefined, tag.History[0].TaxAtSourceCategory.ItemElementName);

            TaxAtSourceCorrectionType correction = Assert.Single(tag.Correction);
            var old = (TaxAtSourceCorrectionOldType)correction.Item;
            // The old values of a correction are expected with a negative sign: 5000 becomes
            // -5000.
            Assert.Equal(-5000m, old.TaxableEarning);
            Assert.True(old.TaxableEarningSpecified);
            Assert.False(old.AscertainedTaxableEarningSpecified);
            Assert.Equal(5200m, correction.New.TaxableEarning);
            // A confirm-only group is expected as the difference, 5100 - 5000 = 100.
            Assert.Equal(100m, Assert.Single(tag.CorrectionConfirmed).TaxableEarning);

            Assert.Equal(1, totalizer.TaxAtSourceSalaryCounter);
            // The current-month commission is the 15 from GetComission.
            Assert.Equal(15m, totalizer.CurrentMonth["ZH"].Commission);
            Assert.Equal(15000m, totalizer.Year["ZH"].TaxableEarnings);
            Assert.Equal(45m, totalizer.Year["ZH"].Commission);
            // The correction total adds both groups: (5200 - 5000) + (5100 - 5000) = 300.
            Assert.Equal(300m, totalizer.Corrections["ZH"].TaxableEarnings);
        }

        [Fact]
        public void Visit_NoCantonSelectedOrNoCurrentMonth()
        {
            var filter = new ELM.FilterData { Qst_Month = new DateTime(2024, 3, 1) };
            // With no canton flag set in the filter, Visit returns null instead of an empty list.
            Assert.Null(new QstVisitor(new TestCalculator(), new QstTotalizer()).Visit(filter));

            var totalizer = new QstTotalizer();
            TaxAtSourceSalaryType tag = Assert.Single(new QstVisitor(new TestCalculator { Current = false }, totalizer).Visit(MarchZh));
            Assert.Null(tag.Current);
            // Without a current month the ZH entry still exists in the current-month totals, but
            // with zero earnings.
            Assert.Equal(0m, totalizer.CurrentMonth["ZH"].TaxableEarnings);
        }
    }
}
