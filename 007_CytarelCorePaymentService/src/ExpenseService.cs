/*
 * Exposes expense pool data through the payment-service interface by wrapping a pool-data store of
 * ViewDataExpense records. Reads are fetched from the store and turned into DTO objects, with only
 * the view-data rows going through AutoMapper. Writes go the other way: the FormatChecker parses a
 * JSON text document into a DTO, which is then mapped back to the store model. Every synchronous
 * method blocks on its async twin through Task.Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Threading.Tasks;
using AutoMapper;
using Cytarel.Core.Payment.BO.Domain;
using Cytarel.Core.Payment.BO.Model;
using Cytarel.Core.Payment.BO.Service;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Core.Payment.Service.Mapping;
using Cytarel.Core.Qr.Models.Enums;
using LanguagesCE = Cytarel.Center.Entities.Enums.Languages;
using ProcessState = Cytarel.Center.Entities.Enums.ProcessState;
using ProductType = Cytarel.Center.Entities.Enums.ProductType;
using PCModels = Cytarel.Center.Entities.Models;

namespace Cytarel.Core.Payment.Service
{
    public class ExpenseService : IPaymentService<IPoolDataExpense>
    {
        #region Properties

        /// <summary>
        /// Translates the stored language into the center enum; values outside the listed cases
        /// fall back to de_CH rather than throwing.
        /// </summary>
        public LanguagesCE Language
        {
            get => _language switch
            {
                Languages.de_DE => LanguagesCE.de_DE,
                Languages.de_CH => LanguagesCE.de_CH,
                Languages.en_GB => LanguagesCE.en_GB,
                Languages.fr_CH => LanguagesCE.fr_CH,
                Languages.it_CH => LanguagesCE.it_CH,
                Languages.None => LanguagesCE.None,
                _ => LanguagesCE.de_CH
            };
        }

        #endregion

        #region Global Variables

        // ReSharper disable InconsistentNaming
        private readonly Languages _language;
        /// <summary>
        /// Built with the same language, product type, tenant and user as this service, so the
        /// records it creates carry those values.
        /// </summary>
        private readonly FormatChecker _formatChecker;



        /// <summary>
        /// Backing store that every read, write and delete here is delegated to.
        /// </summary>
        private readonly IPoolDataService<PCModels.ViewData.ViewDataExpense> _expenseService;


        #endregion

        #region Constructor

        public ExpenseService(LanguagesCE language, IPoolDataService<PCModels.ViewData.ViewDataExpense> expenseService,
            ProductType productType, Guid mandantId, string userId)
        {
            // Converts by enum name, so a center language with no same-named member in Languages
            // makes Enum.Parse throw ArgumentException and the service is not created.
            this._language =
                (Languages) Enum.Parse(typeof (Languages), language.ToString());
            this._formatChecker = new FormatChecker(language, productType, mandantId, userId);
            this._expenseService = expenseService;

            MappingConfig.InitializeMapping();
        }

        #endregion

        #region Payment Service Implementation

        public IEnumerable<IPoolDataExpense> GetAllItems(SecureString accessToken = null)
        {
            // Blocks the caller until the async call finishes; a failure surfaces from Result as
            // an AggregateException rather than as the original exception.
            return Task.Run(async () => await GetAllItemsAsync(accessToken)).Result;
        }

        public async Task<IEnumerable<IPoolDataExpense>> GetAllItemsAsync(SecureString accessToken = null)
        {
            var expenses = await _expenseService.GetAllItemsAsync(accessToken);


            // One mapper serves the whole loop. A null stored entry stays as a null element
            // because ToDto returns null for it, and an empty store yields an empty list.
            var returnList = new List<DTOs.PoolDataExpense>();
            var mapper = MappingConfig.CreateMapper();
            foreach (var ex in expenses)
            {
                returnList.Add(ToDto(ex, mapper));
            }


            return returnList;
        }

        public bool DeleteItem(IPoolDataExpense item, SecureString accessToken = null)
        {
            return Task.Run(async () => await DeleteItemAsync(item, accessToken)).Result;
        }

        public async Task<bool> DeleteItemAsync(IPoolDataExpense item, SecureString accessToken = null)
        {
            // Only the Id of the passed item is used; its other fields are ignored.
            return await _expenseService.DeleteItemAsync(item.Id, accessToken);
        }

        public bool DeleteItems(SecureString accessToken = null)
        {
            return Task.Run(async () => await DeleteItemsAsync(accessToken)).Result;
        }

        public async Task<bool> DeleteItemsAsync(SecureString accessToken = null)
        {
            return await _expenseService.DeleteItemsAsync(accessToken);
        }

        public T GetItem<T>(Guid id, SecureString accessToken)
        {
            // The stored item is returned as is if it already is a T, otherwise as the mapped DTO
            // if that is a T. Any other T goes through Convert.ChangeType, which needs IConvertible.
            var item = _expenseService.GetItem(id, accessToken);
            if (item is T same) return same;
            if (ToDto(item, MappingConfig.CreateMapper()) is T mapped) return mapped;
            // With a null stored item, ChangeType gives null for a reference type T and throws for
            // a non-nullable value type.
            return (T) Convert.ChangeType(item, typeof(T));
        }

        /// <summary>
        /// Copies every top-level field by hand and hands only the ViewData sequence to the mapper;
        /// a null record gives null, so a missing item falls through to the later checks in
        /// GetItem.
        /// </summary>
        private static DTOs.PoolDataExpense ToDto(PCModels.PoolData<PCModels.ViewData.ViewDataExpense> ex, IMapper mapper)
        {
            if (ex == null) return null;
            return new DTOs.PoolDataExpense
            {
                CreatedOn = ex.CreatedOn,
                ImportedOn = ex.ImportedOn,
                Document = ex.Document,
                Id = ex.Id,
                ProcessState = ex.ProcessState,
                ImportedBy = ex.ImportedBy,
                DeletedBy = ex.DeletedBy,
                DeletedOn = ex.DeletedOn,
                UpdatedBy = ex.UpdatedBy,
                TenantId = ex.TenantId,
                ProductType = ex.ProductType,
                CreatedBy = ex.CreatedBy,
                ServiceSubType = ex.ServiceSubType,
                ServiceType = ex.ServiceType,
                TypedObjectFieldAsBytes = ex.TypedObjectFieldAsBytes,
                UpdatedOn = ex.UpdatedOn,
                ViewData = mapper.Map<IEnumerable<PCModels.ViewData.ViewDataExpense>, IEnumerable<DTOs.ViewDataExpense>>(ex.ViewData)
            };
        }
        /// <summary>
        /// Same resolution order as GetItem: stored type first, then the mapped DTO, then
        /// Convert.ChangeType.
        /// </summary>
        public async Task<T> GetItemAsync<T>(Guid id, SecureString accessToken = null)
        {
            var item = await _expenseService.GetItemAsync(id, accessToken);
            if (item is T same) return same;
            if (ToDto(item, MappingConfig.CreateMapper()) is T mapped) return mapped;
            return (T)Convert.ChangeType(item, typeof(T));
        }

        public bool WritePoolData(Stream documentArray, Center.Entities.Enums.DocumentType documentType, SecureString accessToken)
        {
            return Task.Run(async () => await WritePoolDataAsync(documentArray, documentType, accessToken)).Result;
        }

        public async Task<bool> WritePoolDataAsync(Stream documentArray, Center.Entities.Enums.DocumentType documentType, SecureString accessToken)
        {
            DTOs.PoolDataExpense returnItem = null;

            // At this point only text documents are implemented
           if (returnItem == null && documentType == Center.Entities.Enums.DocumentType.Text)
           {
                returnItem = _formatChecker.CheckExpense(documentArray);
           }

            // Reached with null for every non-Text document type and for text that FormatChecker
            // could not parse as a JSON expense list, so nothing is written and false is returned.
            if (returnItem == null)
            {
                return false;
            }

            // The parsed DTO is mapped back to the store model and written as a one-element list;
            // true follows once the write completes, while an exception from the write propagates
            // instead.
            var returnItemCE = MappingConfig.CreateMapper().Map<DTOs.PoolDataExpense,PCModels.PoolData<PCModels.ViewData.ViewDataExpense>>(returnItem);

            await _expenseService.WritePooldataToDatabaseAsync(new List<PCModels.PoolData<PCModels.ViewData.ViewDataExpense>>() { returnItemCE }, accessToken);
          
            return true;
        }

        public bool UpdatePoolData(IPoolDataExpense pooldataItem, SecureString accessToken)
        {
            // Unlike the other wrappers, GetAwaiter().GetResult() rethrows the original exception
            // instead of wrapping it in an AggregateException.
            return Task.Run(async () => await UpdatePoolDataAsync(pooldataItem, accessToken)).ConfigureAwait(true).GetAwaiter().GetResult();
        }

        public async Task<bool> UpdatePoolDataAsync(IPoolDataExpense pooldataItem, SecureString accessToken)
        {
            // The cast requires the item to be the DTO class; any other IPoolDataExpense
            // implementation throws InvalidCastException before anything reaches the store.
            var ccItem = MappingConfig.CreateMapper().Map<DTOs.PoolDataExpense, PCModels.PoolData<PCModels.ViewData.ViewDataExpense>>((DTOs.PoolDataExpense)pooldataItem);
            return await _expenseService.UpdatePoolDataAsync(ccItem, accessToken);
        }

        #endregion
    }
}
