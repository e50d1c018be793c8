namespace Sage.Core.Components
{
    /// <summary>
    /// Synchronous cache contract that ICacheAsync extends; nothing in this library calls members
    /// of it.
    /// </summary>
    public interface ICache
    {
    }
}
