/*
 * Implements IPoolDataService over a dictionary so service tests run without a database. Records
 * are kept as storage entities and converted back to models on each read, which puts both
 * directions of that conversion under test. Every async method finishes at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using Cytarel.Center.Entities.DB;
using Cytarel.Center.Entities.Models;
using Cytarel.Core.Payment.BO.Service;

namespace Cytarel.Core.Payment.Service.Tests
{
    /// <summary>
    /// The caller's store: keeps storage entities in memory and gives a new record its id.
    /// </summary>
    internal class InMemoryPoolDataService<T> : IPoolDataService<T>
    {
        /// <summary>
        /// Keyed by record id; tests read and clear it directly to check what the service stored.
        /// </summary>
        internal readonly Dictionary<Guid, PoolDataEntity> Entities = new Dictionary<Guid, PoolDataEntity>();

        public Task<IEnumerable<PoolData<T>>> GetAllItemsAsync(SecureString accessToken = null) =>
            Task.FromResult<IEnumerable<PoolData<T>>>(Entities.Values.Select(e => e.GetPoolDataModel<T>()).ToList());

        /// <summary>
        /// An unknown id throws KeyNotFoundException from the dictionary indexer.
        /// </summary>
        public PoolData<T> GetItem(Guid id, SecureString accessToken = null) => Entities[id].GetPoolDataModel<T>();

        public Task<PoolData<T>> GetItemAsync(Guid id, SecureString accessToken = null) => Task.FromResult(GetItem(id));

        /// <summary>
        /// Remove returns false for an absent id, so deleting the same record twice gives true and
        /// then false.
        /// </summary>
        public Task<bool> DeleteItemAsync(Guid id, SecureString accessToken = null) => Task.FromResult(Entities.Remove(id));

        public Task<bool> DeleteItemsAsync(SecureString accessToken = null)
        {
            Entities.Clear();
            return Task.FromResult(true);
        }

        public Task WritePooldataToDatabaseAsync(List<PoolData<T>> items, SecureString accessToken = null)
        {
            foreach (var item in items)
            {
                // Each item is given a new id on the same object, replacing any id the caller set,
                // so the caller sees the key under which it was stored.
                item.Id = Guid.NewGuid();
                Entities.Add(item.Id, item.GetPoolDataEntity());
            }
            return Task.CompletedTask;
        }

        public Task<bool> UpdatePoolDataAsync(PoolData<T> item, SecureString accessToken = null)
        {
            // An update only replaces a record that already exists; an unknown id returns false
            // and adds nothing.
            if (!Entities.ContainsKey(item.Id))
            {
                return Task.FromResult(false);
            }
            Entities[item.Id] = item.GetPoolDataEntity();
            return Task.FromResult(true);
        }
    }
}
