/*
 * Employee, Partner, Child and Canton give the XmlSerializer shape of the employee file: scalar
 * data as elements, partner, child and canton data as attributes, and Child and Canton elements
 * repeated directly under the root. EmployeeCalculator answers the tax-at-source calculator's
 * questions from one such Employee. Per-canton values are looked up by the canton's short code,
 * the tax is the taxable earning times the rate, and the commission is a percentage of that tax.
 * Figures for a period are the monthly figure times the months it spans. Many other answers are
 * fixed, such as full employment, no separate address and no corrections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using cytarel.elm.data;
using ELMStart.DataProcessing;
using ELMStart.Helper;
using ELMStart.Model;

namespace ElmStart.Example
{
    /// <summary>One employee taxed at source, as this example keeps it (Sample/Employee.xml).</summary>
    [XmlRoot("Employee")]
    public class Employee
    {
        /// <summary>Month to declare, yyyy-MM.</summary>
        public string Month;
        /// <summary>Tariff code, e.g. B1Y, and its tax rate in percent.</summary>
        public string TaxCode;
        /// <summary>
        /// Percent: the tax is TaxableEarning * Rate / 100.
        /// </summary>
        public decimal Rate;
        public DenominationType Denomination;
        public CivilStatusType CivilStatus;
        public string Street;
        public string ZipCode;
        public string City;
        /// <summary>Municipality (BFS number) of residence.</summary>
        public int Municipality;
        /// <summary>
        /// Serialized as a date without time; null when the file has no entry date, and then
        /// GetValidAsOfEntry uses the month and GetPeriodsForCanton starts on 1 January.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime? Entry;
        /// <summary>
        /// Null when the file has no exit date; GetExitDate then returns the given until date, and
        /// no withdrawal reason is ever reported.
        /// </summary>
        [XmlElement(DataType = "date")] public DateTime? Exit;
        /// <summary>
        /// Initialized here so an employee file without a Partner element still yields a non-null
        /// Partner for the partner getters.
        /// </summary>
        public Partner Partner = new Partner();
        /// <summary>
        /// With XmlElement on the list there is no wrapper element: each Child element under
        /// Employee becomes one entry, and the initialized list stays empty when there are none.
        /// </summary>
        [XmlElement("Child")] public List<Child> Children = new List<Child>();
        [XmlElement("Canton")] public List<Canton> Cantons = new List<Canton>();
    }

    public class Partner
    {
        [XmlAttribute] public string FirstName;
        [XmlAttribute] public string LastName;
        [XmlAttribute] public string SocialInsuranceNumber;
        [XmlAttribute(DataType = "date")] public DateTime DateOfBirth;
        /// <summary>0 none, 1 compensatory income, 2 work income, 3 no income.</summary>
        [XmlAttribute] public int Income;
        [XmlAttribute] public string Workplace;
    }

    public class Child
    {
        [XmlAttribute] public string FirstName;
        [XmlAttribute] public string LastName;
        [XmlAttribute(DataType = "date")] public DateTime DateOfBirth;
    }

    /// <summary>Monthly earning taxed in one canton, with the canton's commission in percent.</summary>
    public class Canton
    {
        [XmlAttribute] public string Short;
        [XmlAttribute] public int Municipality;
        /// <summary>
        /// The monthly earning; GetRecapFigureForCanton multiplies it by the months in a period.
        /// </summary>
        [XmlAttribute] public decimal TaxableEarning;
        /// <summary>
        /// Percent of the tax, not of the earning.
        /// </summary>
        [XmlAttribute] public decimal CommissionRate;
    }

    /// <summary>
    /// The host's calculator over the employee file: the same earning every month since the entry,
    /// no corrections, no special categories.
    /// </summary>
    internal class EmployeeCalculator : IQstCalculator
    {
        private readonly Employee e;

        public EmployeeCalculator(Employee employee)
        {
            e = employee;
        }

        /// <summary>
        /// First throws InvalidOperationException when no Canton has the short code, so every
        /// CantonData passed in must match one from the file; with duplicate codes the first entry
        /// wins.
        /// </summary>
        private Canton Of(CantonData canton) => e.Cantons.First(c => c.Short == canton.CantonShort);
        /// <summary>
        /// Example: earning 5000 at rate 10.5 gives 525 before Tools.Cvt2DecimalForm; with a
        /// commission rate of 2 the commission below is 525 * 2 / 100 = 10.5.
        /// </summary>
        private decimal Tax(CantonData canton) => Tools.Cvt2DecimalForm(Of(canton).TaxableEarning * e.Rate / 100);
        private decimal Commission(CantonData canton) => Tools.Cvt2DecimalForm(Tax(canton) * Of(canton).CommissionRate / 100);
        /// <summary>
        /// A null date makes date?.Year null, the comparison false and the result false.
        /// </summary>
        private static bool InMonth(DateTime? date, DateTime month) => date?.Year == month.Year && date?.Month == month.Month;
        /// <summary>
        /// Counts calendar months touched, both ends included and ignoring days: 2024-01-15 to
        /// 2024-03-31 gives 0 * 12 + 3 - 1 + 1 = 3.
        /// </summary>
        private static int Months(TimePeriodType period) => (period.until.Year - period.from.Year) * 12 + period.until.Month - period.from.Month + 1;

        /// <summary>
        /// The month is ignored: every canton in the file is listed for every month.
        /// </summary>
        public List<CantonData> CantonList(DateTime month) => e.Cantons.Select(c => new CantonData { CantonShort = c.Short, CantonType = Tools.GetKanton(c.Short) }).ToList();
        public int GetMunicipalityId(CantonData canton, DateTime month) => Of(canton).Municipality;
        public decimal GetComission(DateTime month, CantonData canton) => Commission(canton);

        public DenominationType GetDenomination() => e.Denomination;
        public bool GetAnnuity() => false;
        public EmploymentType GetEmployment() => EmploymentType.full;
        public OtherActivitiesType? GetOtherActivities() => null;
        public ConcubinageType? GetConcubinage(DateTime month) => null;

        /// <summary>
        /// Child ids are just indexes 0 to Count - 1 into Children, which the GetChild methods
        /// below use directly.
        /// </summary>
        public List<int> GetChildList() => Enumerable.Range(0, e.Children.Count).ToList();
        public string GetChildFirstName(int child) => e.Children[child].FirstName;
        public string GetChildLastName(int child) => e.Children[child].LastName;
        public DateTime? GetChildBirthdate(int child) => e.Children[child].DateOfBirth;
        /// <summary>
        /// A child counts from its birth date, and GetChildEndDate gives no end.
        /// </summary>
        public DateTime? GetChildStartDate(int child) => e.Children[child].DateOfBirth;
        public DateTime? GetChildEndDate(int child) => null;

        public CivilStatusType GetCivilStatus() => e.CivilStatus;
        public string GetSocialInsuranceIdentificationPartner() => e.Partner.SocialInsuranceNumber;
        public string GetLastNamePartner() => e.Partner.LastName;
        public string GetFirstNamePartner() => e.Partner.FirstName;
        public DateTime GetDateOfBirthPartner() => e.Partner.DateOfBirth;
        public bool GetIsSeparateAddress() => false;
        public string GetStreetSeparateAddress() => null;
        public string GetComplementaryLineSeparateAddress() => null;
        public string GetZipCodeSeparateAddress() => null;
        public string GetCitySeparateAddress() => null;
        public string GetCountrySeparateAddress() => null;
        public string GetStreetResidenceAddress() => e.Street;
        public string GetComplementaryLineResidenceAddress() => null;
        public string GetZipCodeResidenceAddress() => e.ZipCode;
        public string GetCityResidenceAddress() => e.City;
        public string GetCountryResidenceAddress() => "CH";
        public int GetIncomeTypePartner() => e.Partner.Income;
        public EmploymentType GetEmploymentPartner() => EmploymentType.full;
        public string GetWorkplacePartner() => e.Partner.Workplace;
        /// <summary>
        /// Partner start and end are both DateTime.MinValue.
        /// </summary>
        public DateTime GetStartPartner() => DateTime.MinValue;
        public DateTime GetEndPartner() => DateTime.MinValue;

        public bool HasPostpaymentSpecial(DateTime month) => false;
        /// <summary>
        /// The entry reason is reported only in the month of the entry date, and the withdrawal
        /// reason below only in the month of the exit date.
        /// </summary>
        public DeclarationCategoryReasonEntryType? GetEntryReason(CantonData canton, DateTime month) => InMonth(e.Entry, month) ? DeclarationCategoryReasonEntryType.entryCompany : (DeclarationCategoryReasonEntryType?)null;
        public DateTime GetValidAsOfEntry(DateTime month) => e.Entry ?? month;
        public bool HasMutationReason(DeclarationCategoryReasonMutationType reason, DateTime month) => false;
        public DeclarationCategoryReasonWithdrawalType? GetWithdrawalReason(CantonData canton, DateTime month) => InMonth(e.Exit, month) ? DeclarationCategoryReasonWithdrawalType.withdrawalCompany : (DeclarationCategoryReasonWithdrawalType?)null;
        public DateTime GetExitDate(DateTime from, DateTime until) => e.Exit ?? until;

        public bool CheckConditionsForCurrent(CantonData canton, DateTime month) => true;
        public string GetWorkplaceId(CantonData canton, DateTime month) => "#WP1";
        public decimal GetTaxableEarning(CantonData canton, DateTime month) => Of(canton).TaxableEarning;
        public decimal GetAscertainedTaxableEarning(CantonData canton, DateTime month) => Of(canton).TaxableEarning;
        public decimal GetTaxAtSource(CantonData canton, DateTime month) => Tax(canton);
        public string GetSpecialCode(DateTime month) => "0";
        public string GetQstCode(DateTime month) => e.TaxCode;
        public object[] GetResidence(DateTime month) => new object[] { e.Municipality };

        /// <summary>
        /// Yields exactly one period, from the later of the entry date and 1 January of the month's
        /// year, until the exit date if it falls in that month, else the month's last day as given
        /// by Tools.ConvertToLastDayOfMonth. A null entry compares false and so gives 1 January.
        /// Example: entry 2024-03-10 and month 2024-05 give 10 March to the end of May; the history
        /// flag is ignored.
        /// </summary>
        public IEnumerable<TaxCodePeriodItem> GetPeriodsForCanton(DateTime month, CantonData canton, bool history = false)
        {
            var from = new DateTime(month.Year, 1, 1);
            yield return new TaxCodePeriodItem
            {
                Period = new TimePeriodType { from = e.Entry > from ? e.Entry.Value : from, until = InMonth(e.Exit, month) ? e.Exit.Value : Tools.ConvertToLastDayOfMonth(month) },
                PredefinedCategory = GetSpecialCode(month),
                TaxCode = e.TaxCode
            };
        }
        public decimal GetLastTaxRate(DateTime date) => e.Rate;
        /// <summary>
        /// Figure 1 gives the earning, 2 the tax and any other value the commission, times the
        /// months in the period; for example, January to May with a tax of 525 gives 5 * 525 =
        /// 2625.
        /// </summary>
        public decimal GetRecapFigureForCanton(TimePeriodType period, CantonData canton, int figure) =>
            Months(period) * (figure == 1 ? Of(canton).TaxableEarning : figure == 2 ? Tax(canton) : Commission(canton));
        public decimal GetSalaryRecapByFigure(TimePeriodType period, CantonData canton, int figure) => 0m;
        public bool HasGrantTaxCode(DateTime month) => false;
        /// <summary>
        /// Calendar days with both ends included, so a one-day period gives 1.
        /// </summary>
        public int WorkdaysInCHCumulative(TimePeriodType period, CantonData canton) => (period.until - period.from).Days + 1;

        /// <summary>
        /// Returns null, not an empty array.
        /// </summary>
        public CorrectionRecordGroup[] GetCorrectionRecords(DateTime month, CantonData canton) => null;
    }
}
