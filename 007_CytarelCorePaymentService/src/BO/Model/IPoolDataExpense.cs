using Cytarel.Center.Entities;

namespace Cytarel.Core.Payment.BO.Model
{
    /// <summary>
    /// A pooled expense document.
    /// </summary>
    public interface IPoolDataExpense : IPoolDataBase
    {
    }
}
