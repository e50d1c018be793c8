using System;
using cytarel.elm.data;

namespace ELMStart.Helper
{
    /// <summary>
    /// Date, amount and code conversions of the declaration builders.
    /// </summary>
    public static class Tools
    {
        public static DateTime ConvertToFirstDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }

        public static DateTime ConvertToLastDayOfMonth(DateTime date)
        {
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        /// <summary>Amount with two decimals, as the declaration writes it.</summary>
        public static decimal Cvt2DecimalForm(decimal value)
        {
            return Math.Round(value, 2, MidpointRounding.AwayFromZero) + 0.00M;
        }

        /// <summary>Canton of a two-letter abbreviation such as "ZH"; an unknown text throws.</summary>
        public static CantonAddressType GetKanton(string canton)
        {
            return (CantonAddressType)Enum.Parse(typeof(CantonAddressType), canton.Trim(), true);
        }

        /// <summary>Mutation reasons are kept as flags: bit n stands for the n-th reason.</summary>
        public static bool IsMutationReasonSet(int mutationReasons, DeclarationCategoryReasonMutationType reason)
        {
            return (mutationReasons & (1 << (int)reason)) != 0;
        }

        /// <summary>Payroll entry code (1 company entry, 2 canton change, 3 other) to the schema reason; 0 is none.</summary>
        public static DeclarationCategoryReasonEntryType? MapEntryReason(int entryReason)
        {
            switch (entryReason)
            {
                case 1: return DeclarationCategoryReasonEntryType.entryCompany;
                case 2: return DeclarationCategoryReasonEntryType.cantonChange;
                case 3: return DeclarationCategoryReasonEntryType.others;
            }
            return null;
        }

        /// <summary>Payroll withdrawal code (1 company, 2 naturalization, 3 settled C, 4 canton change, 5 other) to the schema reason; 0 is none.</summary>
        public static DeclarationCategoryReasonWithdrawalType? MapWithdrawalReason(int withdrawalReason)
        {
            switch (withdrawalReason)
            {
                case 1: return DeclarationCategoryReasonWithdrawalType.withdrawalCompany;
                case 2: return DeclarationCategoryReasonWithdrawalType.naturalization;
                case 3: return DeclarationCategoryReasonWithdrawalType.settledC;
                case 4: return DeclarationCategoryReasonWithdrawalType.cantonChange;
                case 5: return DeclarationCategoryReasonWithdrawalType.others;
            }
            return null;
        }
    }
}

namespace ELMStart.Helper.JalriNia
{
    // Helpers of the payroll program's own data; the message reader imports the namespace and uses none of them.
}
