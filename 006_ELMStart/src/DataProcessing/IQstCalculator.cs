using System;
using System.Collections.Generic;
using cytarel.elm.data;
using ELMStart.Model;

namespace ELMStart.DataProcessing
{
    /// <summary>
    /// Tax-at-source figures of one employee over the payroll data, as the QstVisitor asks for them.
    /// The payroll program hands it in.
    /// </summary>
    public interface IQstCalculator
    {
        List<CantonData> CantonList(DateTime month);
        int GetMunicipalityId(CantonData canton, DateTime month);
        decimal GetComission(DateTime month, CantonData canton);

        DenominationType GetDenomination();
        bool GetAnnuity();
        EmploymentType GetEmployment();
        OtherActivitiesType? GetOtherActivities();
        ConcubinageType? GetConcubinage(DateTime month);

        List<int> GetChildList();
        string GetChildFirstName(int child);
        string GetChildLastName(int child);
        DateTime? GetChildBirthdate(int child);
        DateTime? GetChildStartDate(int child);
        DateTime? GetChildEndDate(int child);

        CivilStatusType GetCivilStatus();
        string GetSocialInsuranceIdentificationPartner();
        string GetLastNamePartner();
        string GetFirstNamePartner();
        DateTime GetDateOfBirthPartner();
        bool GetIsSeparateAddress();
        string GetStreetSeparateAddress();
        string GetComplementaryLineSeparateAddress();
        string GetZipCodeSeparateAddress();
        string GetCitySeparateAddress();
        string GetCountrySeparateAddress();
        string GetStreetResidenceAddress();
        string GetComplementaryLineResidenceAddress();
        string GetZipCodeResidenceAddress();
        string GetCityResidenceAddress();
        string GetCountryResidenceAddress();
        /// <summary>0 none, 1 compensatory income, 2 work income, 3 no income.</summary>
        int GetIncomeTypePartner();
        EmploymentType GetEmploymentPartner();
        string GetWorkplacePartner();
        /// <summary>DateTime.MinValue when unknown.</summary>
        DateTime GetStartPartner();
        /// <summary>DateTime.MinValue when unknown.</summary>
        DateTime GetEndPartner();

        bool HasPostpaymentSpecial(DateTime month);
        DeclarationCategoryReasonEntryType? GetEntryReason(CantonData canton, DateTime month);
        DateTime GetValidAsOfEntry(DateTime month);
        bool HasMutationReason(DeclarationCategoryReasonMutationType reason, DateTime month);
        DeclarationCategoryReasonWithdrawalType? GetWithdrawalReason(CantonData canton, DateTime month);
        DateTime GetExitDate(DateTime from, DateTime until);

        bool CheckConditionsForCurrent(CantonData canton, DateTime month);
        string GetWorkplaceId(CantonData canton, DateTime month);
        decimal GetTaxableEarning(CantonData canton, DateTime month);
        decimal GetAscertainedTaxableEarning(CantonData canton, DateTime month);
        decimal GetTaxAtSource(CantonData canton, DateTime month);
        /// <summary>Numeric code: 0 or 4 regular tax code, 1 to 3 a predefined category.</summary>
        string GetSpecialCode(DateTime month);
        string GetQstCode(DateTime month);
        object[] GetResidence(DateTime month);

        IEnumerable<TaxCodePeriodItem> GetPeriodsForCanton(DateTime month, CantonData canton, bool history = false);
        decimal GetLastTaxRate(DateTime date);
        /// <summary>Figure 1 taxable earning, 2 tax at source, 10000 commission.</summary>
        decimal GetRecapFigureForCanton(TimePeriodType period, CantonData canton, int figure);
        /// <summary>Figures 3 to 10 of the recapitulation (church tax ... charges lump sum).</summary>
        decimal GetSalaryRecapByFigure(TimePeriodType period, CantonData canton, int figure);
        bool HasGrantTaxCode(DateTime month);
        int WorkdaysInCHCumulative(TimePeriodType period, CantonData canton);

        /// <summary>Null when there are no corrections.</summary>
        CorrectionRecordGroup[] GetCorrectionRecords(DateTime month, CantonData canton);
    }

    /// <summary>
    /// Predefined tax-at-source category as the payroll codes it (special codes 1 to 3).
    /// </summary>
    public enum CategoryPredefinedType
    {
        Item1 = 1,
        Item2 = 2,
        Item3 = 3,
    }
}
