using System.Collections.Generic;
using Cytarel.Center.Entities;
using Cytarel.Core.Payment.BO.Model;

namespace Cytarel.Core.Payment.Service.DTOs
{
    /// <summary>
    /// A pooled expense document with its expense rows.
    /// </summary>
    public class PoolDataExpense : PoolDataBase, IPoolDataExpense
    {
        public IEnumerable<ViewDataExpense> ViewData { get; set; }
    }
}
