namespace Cytarel.Center.Entities.Enums
{
    /// <summary>
    /// Product that delivered a pooled record. The backend's list of products is not part of
    /// these entities; zero is the default when no product is set.
    /// </summary>
    public enum ProductType
    {
        Undefined = 0
    }
}
