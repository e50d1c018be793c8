/*
 * Holds the audit, identity, type and payload fields shared by the pooled record model and its
 * storage entity, and copies them from one instance to another. PoolData and PoolDataEntity both
 * call CopyBaseTo when one is converted into the other. A field added here must also be added to
 * CopyBaseTo, or every conversion loses it.
 */
using Cytarel.Center.Entities.Enums;
using System;

namespace Cytarel.Center.Entities
{
    /// <summary>
    /// The fields every pooled record carries, in the model, the storage entity and the DTOs.
    /// </summary>
    public abstract class PoolDataBase : IPoolDataBase
    {
        public string CreatedBy { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        public string DeletedBy { get; set; }
        public DateTimeOffset? DeletedOn { get; set; }
        public Guid Id { get; set; }
        public DataTypes ServiceType { get; set; }
        public DataSubTypes ServiceSubType { get; set; }
        public byte[] Document { get; set; }
        public ProductType ProductType { get; set; }
        public Guid TenantId { get; set; }
        public byte[] TypedObjectFieldAsBytes { get; set; }
        public ProcessState ProcessState { get; set; }
        public string ImportedBy { get; set; }
        public DateTimeOffset? ImportedOn { get; set; }

        /// <summary>
        /// Assigns field by field. The Document and TypedObjectFieldAsBytes arrays are assigned by
        /// reference, so source and target share the same arrays afterwards.
        /// </summary>
        protected void CopyBaseTo(PoolDataBase target)
        {
            target.CreatedBy = CreatedBy;
            target.CreatedOn = CreatedOn;
            target.UpdatedBy = UpdatedBy;
            target.UpdatedOn = UpdatedOn;
            target.DeletedBy = DeletedBy;
            target.DeletedOn = DeletedOn;
            target.Id = Id;
            target.ServiceType = ServiceType;
            target.ServiceSubType = ServiceSubType;
            target.Document = Document;
            target.ProductType = ProductType;
            target.TenantId = TenantId;
            target.TypedObjectFieldAsBytes = TypedObjectFieldAsBytes;
            target.ProcessState = ProcessState;
            target.ImportedBy = ImportedBy;
            target.ImportedOn = ImportedOn;
        }
    }
}
