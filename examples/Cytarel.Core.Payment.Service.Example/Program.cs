/*
 * Builds a payment service and an expense service over two in-memory stores that share one tenant
 * id, and turns the QR bill text into a 300x300 PNG with ZXing. Four inputs then go to
 * WritePoolData: the QR text as text, the PNG as a picture, an ESR code line and an expense JSON.
 * The program prints every stored payment and expense row, reads the first payment back as a Bill,
 * deletes it, clears both services and prints the store counts. MemoryStore keeps storage entities
 * in a dictionary by id, and its Count lets Main see what the deletes left.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using Cytarel.Center.Entities.DB;
using Cytarel.Center.Entities.Enums;
using Cytarel.Center.Entities.Models;
using Cytarel.Core.Payment.BO.Service;
using Cytarel.Core.Payment.Service;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Core.Qr.Models.V1.Model;
using ZXing;
using ZXing.Common;
using CenterView = Cytarel.Center.Entities.Models.ViewData;

namespace Cytarel.Core.Payment.Service.Example
{
    /// <summary>
    /// Does the caller's part: hands an in-memory store to the payment and expense services, writes
    /// a QR bill text, a QR bill picture, an ESR code line and an expense JSON, lists them, reads
    /// one back and deletes them.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            var qrText = File.ReadAllText(Path.Combine(data, "qrbill.txt"));
            var payments = new MemoryStore<CenterView.ViewDataPayment>();
            var expenses = new MemoryStore<CenterView.ViewDataExpense>();
            var tenant = Guid.NewGuid();
            // The payment service gets Languages.DE and the expense service Languages.de_CH; both
            // get the same tenant and the same last argument.
            var paymentService = new PaymentService(Languages.DE, payments, ProductType.Undefined, tenant, "example");
            var expenseService = new ExpenseService(Languages.de_CH, expenses, ProductType.Undefined, tenant, "example");

            byte[] qrPicture;
            // The bitmap and the PNG stream are both disposed when the block ends, so the bytes
            // are copied out first with ToArray and qrPicture outlives them.
            using (var bitmap = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 300, Height = 300 } }.Write(qrText))
            using (var png = new MemoryStream())
            {
                bitmap.Save(png, ImageFormat.Png);
                qrPicture = png.ToArray();
            }

            // Each line prints what WritePoolData returns for one input; the first three go to the
            // payment store and the fourth to the expense store.
            Console.WriteLine("QR bill text:    " + paymentService.WritePoolData(File.OpenRead(Path.Combine(data, "qrbill.txt")), DocumentType.Text, null));
            Console.WriteLine("QR bill picture: " + paymentService.WritePoolData(new MemoryStream(qrPicture), DocumentType.Picture, null));
            Console.WriteLine("ESR code line:   " + paymentService.WritePoolData(new MemoryStream(File.ReadAllBytes(Path.Combine(data, "esr.txt"))), DocumentType.Text, null));
            Console.WriteLine("Expense JSON:    " + expenseService.WritePoolData(File.OpenRead(Path.Combine(data, "expense.json")), DocumentType.Text, null));

            foreach (PoolDataPayment item in paymentService.GetAllItems())
            {
                foreach (var row in item.ViewData)
                {
                    // {(int)item.ServiceSubType,2} right-aligns the numeric subtype in two
                    // characters, and Thumbnail?.Length ?? 0 prints 0 when a row has no thumbnail.
                    Console.WriteLine($"payment {item.Id} {(int)item.ServiceSubType,2} {row.CreditorName} {row.Amount} {row.Currency} " +
                                      $"invoice {row.InvoiceNumber} {row.InvoiceDate:yyyy-MM-dd} thumbnail {row.Thumbnail?.Length ?? 0} bytes");
                }
            }
            foreach (PoolDataExpense item in expenseService.GetAllItems())
            {
                foreach (var row in item.ViewData)
                {
                    Console.WriteLine($"expense {item.Id} {row.PaidTo} {row.Amount} {row.CurrencyId} {row.DateOfReceipt:yyyy-MM-dd}");
                }
            }

            // GetAllItems reads the store again here; First throws if no payment was stored by the
            // writes above.
            var first = paymentService.GetAllItems().First();
            var bill = paymentService.GetItem<Bill>(first.Id);
            Console.WriteLine($"read back {first.Id}: {bill.Account} to {bill.Creditor.Name}, reference {bill.Reference}");

            Console.WriteLine("deleted one:     " + paymentService.DeleteItem(first));
            // && short-circuits: if the payment DeleteItems returns false, the expense store is
            // never cleared and its count stays as it was.
            Console.WriteLine("deleted all:     " + (paymentService.DeleteItems() && expenseService.DeleteItems()));
            Console.WriteLine($"left: {payments.Count} payments, {expenses.Count} expenses");
        }
    }

    /// <summary>
    /// The caller's pool store, kept in memory: storage entities by id.
    /// </summary>
    internal class MemoryStore<T> : IPoolDataService<T>
    {
        /// <summary>
        /// Keys are the Guids assigned in WritePooldataToDatabaseAsync; values are storage entities
        /// that are turned back into models by GetPoolDataModel on every read.
        /// </summary>
        private readonly Dictionary<Guid, PoolDataEntity> _entities = new Dictionary<Guid, PoolDataEntity>();

        public int Count => _entities.Count;

        /// <summary>
        /// ToList builds the list at call time, so later writes or deletes do not change a list
        /// already returned.
        /// </summary>
        public Task<IEnumerable<PoolData<T>>> GetAllItemsAsync(SecureString accessToken = null) =>
            Task.FromResult<IEnumerable<PoolData<T>>>(_entities.Values.Select(e => e.GetPoolDataModel<T>()).ToList());

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an unknown id; GetItemAsync
        /// passes that through because it calls this synchronously.
        /// </summary>
        public PoolData<T> GetItem(Guid id, SecureString accessToken = null) => _entities[id].GetPoolDataModel<T>();

        public Task<PoolData<T>> GetItemAsync(Guid id, SecureString accessToken = null) => Task.FromResult(GetItem(id));

        /// <summary>
        /// Remove returns false when the id is not stored, and that becomes the task's result.
        /// </summary>
        public Task<bool> DeleteItemAsync(Guid id, SecureString accessToken = null) => Task.FromResult(_entities.Remove(id));

        public Task<bool> DeleteItemsAsync(SecureString accessToken = null)
        {
            _entities.Clear();
            return Task.FromResult(true);
        }

        public Task WritePooldataToDatabaseAsync(List<PoolData<T>> items, SecureString accessToken = null)
        {
            foreach (var item in items)
            {
                // Any id the item already carried is overwritten, so every stored item gets a
                // fresh key, and the caller's item now holds that key.
                item.Id = Guid.NewGuid();
                _entities.Add(item.Id, item.GetPoolDataEntity());
            }
            return Task.CompletedTask;
        }

        public Task<bool> UpdatePoolDataAsync(PoolData<T> item, SecureString accessToken = null)
        {
            // Only existing ids are replaced; an unknown id returns false and nothing is added.
            if (!_entities.ContainsKey(item.Id))
            {
                return Task.FromResult(false);
            }
            _entities[item.Id] = item.GetPoolDataEntity();
            return Task.FromResult(true);
        }
    }
}
