namespace zenlaVio.Connector.PelbeNix.RD.Mapping
{
    /// <summary>
    /// A field of a mapped table in a resource mapping file (the mapping lookups of
    /// IResourceMappingList hand these out).
    /// </summary>
    public partial class MappingResourcesResourceTableField
    {
    }

    /// <summary>
    /// A relation between two mapped tables in a resource mapping file.
    /// </summary>
    public partial class MappingResourcesResourceRelation
    {
    }
}
