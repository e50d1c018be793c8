/*
 * Common shape of a pool data record: identity, owning tenant, service type and subtype, raw
 * document bytes, serialized typed-object bytes, processing state and import audit, on top of the
 * inherited audit fields.
 */
using Cytarel.Center.Entities.Enums;
using Newtonsoft.Json;
using System;

namespace Cytarel.Center.Entities
{
    public interface IPoolDataBase : IBaseEntity
    {
        [JsonProperty("id")]
        Guid Id { get; set; }

        [JsonProperty("serviceType")]
        DataTypes ServiceType { get; set; }

        /// <summary>
        /// Several DataSubTypes members share values, for example QRPicture and QR are both 1, so a
        /// subtype read back may show under either name.
        /// </summary>
        [JsonProperty("serviceSubType")]
        DataSubTypes ServiceSubType { get; set; }

        [JsonProperty("document")]
        byte[] Document { get; set; }

        [JsonProperty("productType")]
        ProductType ProductType { get; set; }

        [JsonProperty("tenantId")]
        Guid TenantId { get; set; }

        [JsonProperty("typedObjectFieldAsBytes")]
        byte[] TypedObjectFieldAsBytes { get; set; }

        [JsonProperty("processState")]
        ProcessState ProcessState { get; set; }

        [JsonProperty("importedBy")]
        string ImportedBy { get; set; }

        [JsonProperty("importedOn")]
        DateTimeOffset? ImportedOn { get; set; }
    }
}
