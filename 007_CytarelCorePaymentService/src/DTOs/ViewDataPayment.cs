namespace Cytarel.Core.Payment.Service.DTOs
{
    /// <summary>
    /// One payment row of a pool record, as the payment service hands it to its callers.
    /// </summary>
    public class ViewDataPayment : Center.Entities.Models.ViewData.ViewDataPayment
    {
    }
}
