/*
 * A stored pool record keeps its view data as bytes and can be turned back into a typed model.
 */
using Cytarel.Center.Entities.Enums;

namespace Cytarel.Center.Entities.DB
{
    public interface IPoolDataEntity : IPoolDataBase
    {
        byte[] ViewDataAsBytes { get; set; }

        Models.PoolData<T> GetPoolDataModel<T>();
    }
}
