/*
 * Declares the audit fields of a stored record, each with a camel-case JSON name; creation time is
 * required, while update and deletion times are nullable.
 */
using Newtonsoft.Json;
using System;

namespace Cytarel.Center.Entities.DB
{
    public interface IBaseEntity
    {
        [JsonProperty("createdBy")]
        string CreatedBy { get; set; }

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
