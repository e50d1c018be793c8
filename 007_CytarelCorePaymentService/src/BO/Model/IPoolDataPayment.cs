using Cytarel.Center.Entities;

namespace Cytarel.Core.Payment.BO.Model
{
    /// <summary>
    /// A pooled payment document.
    /// </summary>
    public interface IPoolDataPayment : IPoolDataBase
    {
    }
}
