/*
 * Stores payment documents in a pool-data store and reads them back. The constructor converts the
 * language, builds a FormatChecker and sets up the AutoMapper configuration. On write, the
 * incoming stream is classified by a fixed series of FormatChecker checks. The first check that
 * yields pool data wins, and its result is mapped to the entity type and saved. On read, stored
 * entities are copied into DTOs, or a single document's bytes are decoded according to its sub
 * type. Each synchronous method blocks on its async counterpart.
 */
using AutoMapper;
using Cytarel.Center.Entities;
using Cytarel.Center.Entities.Enums;
using Cytarel.Center.Entities.Models;
using Cytarel.Core.FacturX.Services;
using Cytarel.Core.Payment.BO.Domain;
using Cytarel.Core.Payment.BO.Model;
using Cytarel.Core.Payment.BO.Service;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Core.Payment.Service.Helpers;
using Cytarel.Core.Payment.Service.Mapping;
using Cytarel.Core.Payment.Service.TypeConverters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using Decoder = Cytarel.Core.Qr.Service.V1.Services.Decoder;
using ViewDataPayment = Cytarel.Center.Entities.Models.ViewData.ViewDataPayment;

namespace Cytarel.Core.Payment.Service
{
    public class PaymentService : IPaymentService<IPoolDataPayment>
    {
        private readonly Qr.Models.Enums.Languages _language;
        private readonly FormatChecker _formatChecker;
        private readonly IPoolDataService<ViewDataPayment> _paymentService;

        public PaymentService(Languages language, IPoolDataService<ViewDataPayment> paymentService, ProductType productType, Guid mandantId, string userId)
        {
            // Converts by member name, so Enum.Parse throws ArgumentException if the language has
            // no member of the same name in the QR languages enum.
            _language = (Qr.Models.Enums.Languages)Enum.Parse(typeof(Qr.Models.Enums.Languages), language.ToString());
            _formatChecker = new FormatChecker(language, productType, mandantId, userId);
            _paymentService = paymentService;
            MappingConfig.InitializeMapping();
        }

        /// <summary>
        /// Converts the stored QR language back by name; any value not listed falls back to DE.
        /// </summary>
        public Languages Language
        {
            get
            {
                switch (_language)
                {
                    case Qr.Models.Enums.Languages.DE:
                        return Languages.DE;

                    case Qr.Models.Enums.Languages.EN:
                        return Languages.EN;

                    case Qr.Models.Enums.Languages.IT:
                        return Languages.IT;

                    case Qr.Models.Enums.Languages.FR:
                        return Languages.FR;

                    case Qr.Models.Enums.Languages.RM:
                        return Languages.RM;

                    case Qr.Models.Enums.Languages.NONE:
                        return Languages.NONE;

                    default:
                        return Languages.DE;
                }
            }
        }

        public IEnumerable<IPoolDataPayment> GetAllItems(SecureString accessToken = null)
        {
            // Runs the async version on the thread pool and blocks; a failure surfaces wrapped in
            // an AggregateException.
            return Task.Run(async () => await GetAllItemsAsync(accessToken)).Result;
        }

        public async Task<IEnumerable<IPoolDataPayment>> GetAllItemsAsync(SecureString accessToken = null)
        {
            List<PoolDataPayment> result = null;

            // An empty result from the store gives an empty list.
            IEnumerable<PoolData<ViewDataPayment>> poolPayment = await _paymentService.GetAllItemsAsync(accessToken);
            result = new List<PoolDataPayment>();

            IMapper mapper = MappingConfig.CreateMapper();

            foreach (PoolData<ViewDataPayment> item in poolPayment)
            {
                // Every field except ViewData is copied by hand; ViewData is converted with the
                // entity-to-DTO view-data map from MappingConfig.
                PoolDataPayment newPoolData = new PoolDataPayment()
                {
                    CreatedOn = item.CreatedOn,
                    ImportedOn = item.ImportedOn,
                    Document = item.Document,
                    Id = item.Id,
                    ProcessState = item.ProcessState,
                    ImportedBy = item.ImportedBy,
                    DeletedBy = item.DeletedBy,
                    DeletedOn = item.DeletedOn,
                    UpdatedBy = item.UpdatedBy,
                    TenantId = item.TenantId,
                    ProductType = item.ProductType,
                    CreatedBy = item.CreatedBy,
                    ServiceSubType = item.ServiceSubType,
                    ServiceType = item.ServiceType,
                    TypedObjectFieldAsBytes = item.TypedObjectFieldAsBytes,
                    UpdatedOn = item.UpdatedOn,
                    ViewData = mapper.Map<IEnumerable<ViewDataPayment>, List<DTOs.ViewDataPayment>>(item.ViewData),
                };

                result.Add(newPoolData);
            }

            return result;
        }

        public bool DeleteItem(IPoolDataPayment item, SecureString accessToken = null)
        {
            return Task.Run(async () => await DeleteItemAsync(item, accessToken)).Result;
        }

        public async Task<bool> DeleteItemAsync(IPoolDataPayment item, SecureString accessToken = null)
        {
            // Only the item's Id is passed to the store.
            return await _paymentService.DeleteItemAsync(item.Id, accessToken);
        }

        public bool DeleteItems(SecureString accessToken = null)
        {
            return Task.Run(async () => await DeleteItemsAsync(accessToken)).Result;
        }

        public async Task<bool> DeleteItemsAsync(SecureString accessToken = null)
        {
            return await _paymentService.DeleteItemsAsync(accessToken);
        }

        public T GetItem<T>(Guid id, SecureString accessToken = null)
        {
            // The stored bytes feed the decoders either through the stream or directly; a null
            // Document makes the MemoryStream constructor throw ArgumentNullException.
            PoolData<ViewDataPayment> item = _paymentService.GetItem(id, accessToken);

            using (MemoryStream ms = new MemoryStream(item.Document))
            {
                Decoder qrDecoder = new Decoder(_language);
                RechnungsDatenService facturxService = new RechnungsDatenService();

                // Esr takes the first result of DecodePDF, or the default when there is none. QR
                // decodes the stream as an image. Link decodes the bytes as text using
                // Encoding.Default. PdfRechnung and FacturX both read the raw bytes.
                switch (item.ServiceSubType)
                {
                    case DataSubTypes.Esr:
                        return (T)Convert.ChangeType(qrDecoder.DecodePDF(ms).FirstOrDefault(), typeof(T));

                    case DataSubTypes.QR:
                        return (T)Convert.ChangeType(qrDecoder.DecodeImage(ms), typeof(T));

                    case DataSubTypes.Link:
                        return (T)Convert.ChangeType(qrDecoder.DecodeText(Encoding.Default.GetString(item.Document)), typeof(T));

                    case DataSubTypes.PdfRechnung:
                        return (T)Convert.ChangeType(facturxService.GetRechnungsDaten(item.Document), typeof(T));

                    case DataSubTypes.FacturX:
                        return (T)Convert.ChangeType(facturxService.GetRechnungsDaten(item.Document), typeof(T));
                }

                // Any other sub type lands here; ChangeType returns null for a reference type T
                // and throws InvalidCastException for a value type T.
                return (T)Convert.ChangeType(null, typeof(T));
            }
        }

        /// <summary>
        /// Uses the same dispatch by sub type as GetItem, but awaits the store read.
        /// </summary>
        public async Task<T> GetItemAsync<T>(Guid id, SecureString accessToken = null)
        {
            PoolData<ViewDataPayment> item = await _paymentService.GetItemAsync(id, accessToken);

            using (MemoryStream ms = new MemoryStream(item.Document))
            {
                Decoder qrDecoder = new Decoder(_language);
                RechnungsDatenService facturxService = new RechnungsDatenService();

                switch (item.ServiceSubType)
                {
                    case DataSubTypes.Esr:
                        return (T)Convert.ChangeType(qrDecoder.DecodePDF(ms).FirstOrDefault(), typeof(T));

                    case DataSubTypes.QR:
                        return (T)Convert.ChangeType(qrDecoder.DecodeImage(ms), typeof(T));

                    case DataSubTypes.Link:
                        return (T)Convert.ChangeType(qrDecoder.DecodeText(Encoding.Default.GetString(item.Document)), typeof(T));

                    case DataSubTypes.PdfRechnung:
                        return (T)Convert.ChangeType(facturxService.GetRechnungsDaten(item.Document), typeof(T));

                    case DataSubTypes.FacturX:
                        return (T)Convert.ChangeType(facturxService.GetRechnungsDaten(item.Document), typeof(T));
                }
                return (T)Convert.ChangeType(null, typeof(T));
            }
        }

        public bool WritePoolData(Stream documentArray, DocumentType documentType, SecureString accessToken)
        {
            return Task.Run(async () => await WritePoolDataAsync(documentArray, documentType, accessToken)).Result;
        }

        /// <summary>
        /// Check order for a PDF that passes the PDF/A check: FacturX first. For text with fewer
        /// than 10 lines: Esr, then QR. For any other input: QR, then FacturX, where FacturX counts
        /// only with a non-empty ESRCodierZeile.
        /// </summary>
        public async Task<bool> WritePoolDataAsync(Stream documentArray, DocumentType documentType, SecureString accessToken)
        {
            PoolDataPayment pp = null;

            if (documentType == Center.Entities.Enums.DocumentType.PDF
                && _formatChecker.CheckIfPDFA(documentArray))
            {
                pp = _formatChecker.CheckFacturX(documentArray);
            }

            // Prints the current minute and millisecond to the console.
            Console.WriteLine($"Stop PDF A Check: {DateTime.Now.Minute}.{DateTime.Now.Millisecond}");

            if (pp == null)
            {
                if (documentType == Center.Entities.Enums.DocumentType.Text)
                {
                    string text = new StreamReader(documentArray).ReadToEnd();
                    // Lines are counted by '\n', so "a\nb\nc" gives 3 and goes to CheckEsr; 10 or
                    // more lines go to CheckQr.
                    if (text.Split('\n').Length < 10)
                    {
                        pp = _formatChecker.CheckEsr(documentArray, text);
                    }
                    else
                    {
                        pp = _formatChecker.CheckQr(documentArray, documentType);
                    }
                }
                // Also runs when CheckEsr returned null. For non-text input, this is the first
                // check in this branch.
                if (pp == null)
                {
                    pp = _formatChecker.CheckQr(documentArray, documentType);
                }

                if (pp == null)
                {
                    pp = _formatChecker.CheckFacturX(documentArray);

                    // Returns false without writing when the result is null, has no FacturX bill,
                    // or has an empty ESRCodierZeile.
                    if (string.IsNullOrEmpty(pp?.GetBillFactuX()?.ESRCodierZeile))
                    {
                        return false;
                    }
                }
            }

            if (pp == null)
            {
                return false;
            }

            var mapper = MappingConfig.CreateMapper();

            // Uses the PoolDataPayment-to-PoolData map from MappingConfig.
            var poolData = mapper.Map<PoolDataPayment, PoolData<ViewDataPayment>>(pp);

            // The single item is written as a one-element list. True is returned once the write
            // completes; an exception from the write propagates.
            await _paymentService.WritePooldataToDatabaseAsync(new List<PoolData<ViewDataPayment>>() { poolData }, accessToken);
            return true;
        }


        public bool UpdatePoolData(IPoolDataPayment pooldataItem, SecureString accessToken)
        {
            // GetAwaiter().GetResult() rethrows the original exception instead of wrapping it in
            // an AggregateException.
            return Task.Run(async () => await UpdatePoolDataAsync(pooldataItem, accessToken)).ConfigureAwait(true).GetAwaiter().GetResult();
        }

        public async Task<bool> UpdatePoolDataAsync(IPoolDataPayment pooldataItem, SecureString accessToken)
        {
            var mapper = MappingConfig.CreateMapper();

            // The cast throws InvalidCastException for any IPoolDataPayment that is not a
            // PoolDataPayment.
            var pp = mapper.Map<PoolDataPayment, PoolData<ViewDataPayment>>((PoolDataPayment)pooldataItem);
            return await _paymentService.UpdatePoolDataAsync(pp, accessToken);
        }
    }
}
