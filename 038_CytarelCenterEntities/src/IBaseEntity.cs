/*
 * Audit fields inherited by IPoolDataBase and IBaseMasterData, which resolve here rather than to
 * the DB namespace's interface of the same shape.
 */
using System;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;


namespace Cytarel.Center.Entities
{
    public interface IBaseEntity
    {
        [JsonProperty("createdBy")]
        string CreatedBy { get; set; }

        /// <summary>
        /// Not nullable, so an unset value reads as default(DateTimeOffset) rather than null.
        /// </summary>
        [JsonProperty("createdOn")]
        DateTimeOffset CreatedOn { get; set; }

        [JsonProperty("updatedBy")]
        string UpdatedBy { get; set; }

        [JsonProperty("updatedOn")]
        DateTimeOffset? UpdatedOn { get; set; }

        [JsonProperty("deletedBy")]
        string DeletedBy { get; set; }

        [JsonProperty("deletedOn")]
        DateTimeOffset? DeletedOn { get; set; }
    }
}
