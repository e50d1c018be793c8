/*
 * Declares what a payment or expense service offers on its pooled documents of type T: listing,
 * fetching by id, deleting, and writing or updating. Each operation comes once synchronous and
 * once returning a Task. Reads and deletes take an optional access token, while writing and
 * updating require one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Threading.Tasks;
using Cytarel.Center.Entities.Enums;

namespace Cytarel.Core.Payment.BO.Domain
{
    /// <summary>
    /// Writes uploaded documents of one kind to the pool and reads, updates and deletes them.
    /// </summary>
    public interface IPaymentService<T>
    {
        IEnumerable<T> GetAllItems(SecureString accessToken = null);
        Task<IEnumerable<T>> GetAllItemsAsync(SecureString accessToken = null);
        /// <summary>
        /// The caller chooses TResult, the type in which the fetched item is returned.
        /// </summary>
        TResult GetItem<TResult>(Guid id, SecureString accessToken = null);
        Task<TResult> GetItemAsync<TResult>(Guid id, SecureString accessToken = null);
        bool DeleteItem(T item, SecureString accessToken = null);
        Task<bool> DeleteItemAsync(T item, SecureString accessToken = null);
        bool DeleteItems(SecureString accessToken = null);
        Task<bool> DeleteItemsAsync(SecureString accessToken = null);
        /// <summary>
        /// Takes the raw document as a stream together with its DocumentType, not a ready item.
        /// </summary>
        bool WritePoolData(Stream documentArray, DocumentType documentType, SecureString accessToken);
        Task<bool> WritePoolDataAsync(Stream documentArray, DocumentType documentType, SecureString accessToken);
        bool UpdatePoolData(T pooldataItem, SecureString accessToken);
        Task<bool> UpdatePoolDataAsync(T pooldataItem, SecureString accessToken);
    }
}
