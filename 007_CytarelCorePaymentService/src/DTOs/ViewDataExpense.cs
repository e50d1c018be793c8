namespace Cytarel.Core.Payment.Service.DTOs
{
    /// <summary>
    /// One expense row of a pool record, read from the uploaded expense JSON.
    /// </summary>
    public class ViewDataExpense : Center.Entities.Models.ViewData.ViewDataExpense
    {
    }
}
