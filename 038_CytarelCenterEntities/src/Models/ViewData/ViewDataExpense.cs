/*
 * A plain data holder for one expense row of view data. It has no logic, and its currency,
 * category and business purpose are given as id strings.
 */
using System;

namespace Cytarel.Center.Entities.Models.ViewData
{
    public class ViewDataExpense : IViewDataExpense
    {
        public Guid Id { get; set; }
        public DateTimeOffset DateOfReceipt { get; set; }
        public string CurrencyId { get; set; }
        public decimal Amount { get; set; }
        public string PaidTo { get; set; }
        public string ExpensesCategoryId { get; set; }
        public string ExpensesBusinessPurposeId { get; set; }
        public string ClientProject { get; set; }
        public bool Billable { get; set; }
        public string AdditionalInfo { get; set; }
        public Guid OrganizationId { get; set; }
    }
}
