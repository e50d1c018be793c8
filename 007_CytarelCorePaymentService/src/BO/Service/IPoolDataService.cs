/*
 * Declares the store that keeps items wrapped in PoolData<T>. Unlike IPaymentService, it deletes
 * by id and writes a list of prepared items instead of a stream. GetItem is its only synchronous
 * call.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading.Tasks;
using Cytarel.Center.Entities.Models;

namespace Cytarel.Core.Payment.BO.Service
{
    /// <summary>
    /// The pool store behind the payment and expense services; the caller hands it in.
    /// </summary>
    public interface IPoolDataService<T>
    {
        Task<IEnumerable<PoolData<T>>> GetAllItemsAsync(SecureString accessToken = null);
        PoolData<T> GetItem(Guid id, SecureString accessToken = null);
        Task<PoolData<T>> GetItemAsync(Guid id, SecureString accessToken = null);
        Task<bool> DeleteItemAsync(Guid id, SecureString accessToken = null);
        Task<bool> DeleteItemsAsync(SecureString accessToken = null);
        Task WritePooldataToDatabaseAsync(List<PoolData<T>> items, SecureString accessToken = null);
        Task<bool> UpdatePoolDataAsync(PoolData<T> item, SecureString accessToken = null);
    }
}
