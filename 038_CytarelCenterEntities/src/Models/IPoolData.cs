/*
 * Typed pool model holding view data as items of T, convertible to bytes, to the stored entity, or
 * to another element type.
 */
using Cytarel.Center.Entities.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cytarel.Center.Entities.Models
{
    public interface IPoolData<T> : IPoolDataBase
    {
		IEnumerable<T> ViewData { get; set; }

		byte[] GetViewDataBytesFromViewData();

		DB.PoolDataEntity GetPoolDataEntity();

        PoolData<TCastType> CastPoolDataModel<TCastType>();
	}
}
