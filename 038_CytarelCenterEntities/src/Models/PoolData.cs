/*
 * Holds a pooled record whose view data is a typed sequence, and converts it to the storage
 * entity, where that data is UTF-8 JSON bytes. Casting goes through the entity: this model is
 * serialized, then deserialized as the new element type.
 */
using Cytarel.Center.Entities.DB;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace Cytarel.Center.Entities.Models
{
    /// <summary>
    /// Pooled record with typed view data; the storage entity keeps the view data as JSON bytes.
    /// </summary>
    public class PoolData<T> : PoolDataBase, IPoolData<T>
    {
        [JsonProperty("viewData")]
        public IEnumerable<T> ViewData { get; set; }

        public byte[] GetViewDataBytesFromViewData()
        {
            return ViewData == null ? null : Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(ViewData));
        }

        public PoolDataEntity GetPoolDataEntity()
        {
            var entity = new PoolDataEntity { ViewDataAsBytes = GetViewDataBytesFromViewData() };
            CopyBaseTo(entity);
            return entity;
        }

        public PoolData<TCastType> CastPoolDataModel<TCastType>()
        {
            // Fields match by JSON name, so members of T that TCastType lacks are dropped; the
            // base fields are copied unchanged.
            return GetPoolDataEntity().GetPoolDataModel<TCastType>();
        }
    }
}
