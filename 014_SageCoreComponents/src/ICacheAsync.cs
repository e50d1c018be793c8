using System;
using System.Collections;
using System.Threading.Tasks;

namespace Sage.Core.Components
{
    /// <summary>
    /// Asynchronous counterpart to ICache; implementations also have to support enumeration and
    /// disposal.
    /// </summary>
    public interface ICacheAsync : ICache, IEnumerable, IDisposable
    {
        /// <summary>
        /// Determines whether the cache contains the specified key and returns that value.
        /// </summary>
        /// <typeparam name="TOut">The expected object type of the cached value.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>True if the cache contains an element with the specified key; otherwise, false.</returns>
        Task<Tuple<bool, TOut>> TryGetAsync<TOut>(string key);

        /// <summary>
        /// Gets the specified key.
        /// </summary>
        /// <typeparam name="T">The type of the requested value.</typeparam>
        /// <param name="key">The key.</param>
        /// <returns>The value associated with the specified key. If the specified key is not found, a get operation returns null.</returns>
        Task<T> GetAsync<T>(string key);

        /// <summary>
        /// Adds the specified key.
        /// </summary>
        /// <typeparam name="T">The type of the value added to the cache.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        Task AddAsync<T>(string key, T value);

        /// <summary>
        /// Adds or updates the specified key.
        /// </summary>
        /// <typeparam name="T">The type of the value added or updated in the cache.</typeparam>
        /// <param name="key">The key.</param>
        /// <param name="value">The value.</param>
        Task AddOrUpdateAsync<T>(string key, T value);

        /// <summary>
        /// Removes the object from the cache and returns true if it was present.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>True if the key was found and removed from the cache; otherwise, false.</returns>
        Task<bool> RemoveAsync(string key);

        /// <summary>
        /// Clears this cache instance.
        /// </summary>
        Task ClearAsync();
    }
}
