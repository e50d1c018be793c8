using Newtonsoft.Json;
using System.Collections.Generic;
using System.Text;

namespace Cytarel.Center.Entities.DB
{
    /// <summary>
    /// Storage form of a pooled record: the view data is held as UTF-8 JSON bytes.
    /// </summary>
    public class PoolDataEntity : PoolDataBase, IPoolDataEntity
    {
        [JsonProperty("viewDataAsBytes")]
        public byte[] ViewDataAsBytes { get; set; }

        public Models.PoolData<T> GetPoolDataModel<T>()
        {
            var model = new Models.PoolData<T>
            {
                ViewData = ViewDataAsBytes == null
                    ? null
                    : JsonConvert.DeserializeObject<List<T>>(Encoding.UTF8.GetString(ViewDataAsBytes))
            };
            CopyBaseTo(model);
            return model;
        }
    }
}
