/*
 * Expense data: receipt date, amount, payee, currency, category and business purpose ids, client
 * project, billable flag, additional info and organization.
 */
using System;

namespace Cytarel.Center.Entities.Models.ViewData
{
    public interface IViewDataExpense
    {
        Guid Id { get; set; }

        DateTimeOffset DateOfReceipt { get; set; }

        string CurrencyId { get; set; }

        /// <summary>
        /// Decimal keeps currency amounts exact in base ten.
        /// </summary>
        decimal Amount { get; set; }

        string PaidTo { get; set; }

        string ExpensesCategoryId { get; set; }

        string ExpensesBusinessPurposeId { get; set; }

        string ClientProject { get; set; }

        bool Billable { get; set; }

        string AdditionalInfo { get; set; }

        Guid OrganizationId { get; set; }
    }
}
