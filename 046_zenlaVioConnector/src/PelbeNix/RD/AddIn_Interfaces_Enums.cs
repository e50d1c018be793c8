/*
 * Declares two enums and two interfaces for mapping a global contract resource onto native tables.
 * IMappings exposes a contract name, a resource name and an IResourceMappingList. That list
 * answers lookups keyed by resource name, native table or field, and parent or child relation.
 * Only declarations are given here, so the rules behind each answer lie with the implementing
 * types.
 */
using System.Collections.Generic;
using zenlaVio.Connector.PelbeNix.RD.Mapping.Interface;

namespace zenlaVio.Connector.PelbeNix.RD
{
    /// <summary>
    /// Two directions a transform can take: from global to native, or from native to global.
    /// </summary>
    public enum TransformType { GlobalToNative, NativeToGlobal }
}

namespace zenlaVio.Connector.PelbeNix.RD.Mapping
{
    public enum NativeOperations{Insert, Update, Delete}
}

namespace zenlaVio.Connector.PelbeNix.RD.Mapping.Interface
{
    public interface IMappings
    {
        IResourceMappingList ResourceMappingList { get; }
        string ContractName { get; }
        string ResourceName { get; }
    }

    public interface IResourceMappingList
    {
        string GetNativeContractName(string pResourceName);
        List<string> GetResourceList(string pResourceName);
        List<string> GetUpdateableResourceList(string pResourceName);
        List<string> GetDeleteableResourceList(string pResourceName);
        List<Mapping.MappingResourcesResourceTableField> GetMappingFields(string pResourceName, string pTable);
        List<string> GetFillFieldsFromResource(string pResourceName, string pTable);
        bool IsGlobalNativeOneToOneResource(string pResourceName, string pTable);
        string GetGlobalContractFieldFromNativeResource(string pResourceName, string pNativeResourceName, string pNativeResourceField);

        List<string> GetNativeFieldsFromGlobalContractFields(string pResourceName, string pNativeResourceName, string[] pGCResourceFields);
        string GetChildRelationColumnName(string pGlobalResourceName, string pParentTable, string pParentColumn, string pChildTable);
        List<Mapping.MappingResourcesResourceRelation> GetRelationList(string pResourceName);
        /// <summary>
        /// Asks whether one native operation is allowed on a native resource within a global
        /// resource's mapping.
        /// </summary>
        bool CanOperation(string pResourceName, string pNativeResourceName, NativeOperations pOperation);
        List<string> GetSupportedFields(string pResourceName);
    }
}
