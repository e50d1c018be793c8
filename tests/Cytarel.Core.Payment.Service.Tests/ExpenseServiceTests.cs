/*
 * Runs ExpenseService against an in-memory store. A JSON expense text is written, listed, read
 * back by id as a model and as a DTO, and deleted. A PDF document type, or text that is not JSON,
 * makes WritePoolData return false and leaves the store empty.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cytarel.Center.Entities.Enums;
using Cytarel.Center.Entities.Models.ViewData;
using Cytarel.Core.Payment.BO.Model;
using Cytarel.Core.Payment.Service.DTOs;
using Xunit;
using ViewDataExpense = Cytarel.Center.Entities.Models.ViewData.ViewDataExpense;

namespace Cytarel.Core.Payment.Service.Tests
{
    public class ExpenseServiceTests
    {
        private readonly InMemoryPoolDataService<ViewDataExpense> _store = new InMemoryPoolDataService<ViewDataExpense>();
        private readonly ExpenseService _service;

        public ExpenseServiceTests()
        {
            // xUnit builds a new instance for each test, so every test starts with an empty store.
            _service = new ExpenseService(Languages.de_CH, _store, ProductType.Undefined, Guid.NewGuid(), "tester");
        }

        [Fact]
        public void ExpenseJsonIsStoredListedAndDeleted()
        {
            Assert.True(_service.WritePoolData(TestDocuments.Stream(TestDocuments.Text("expense.json")), DocumentType.Text, null));

            // GetAllItems returns the base type, and the cast checks that the listed item is a
            // PoolDataExpense.
            var item = (PoolDataExpense)_service.GetAllItems().Single();
            Assert.Equal(DataTypes.Expense, item.ServiceType);
            Assert.Equal(DataSubTypes.Text, item.ServiceSubType);
            Assert.Equal("Bahnhofkiosk", item.ViewData.Single().PaidTo);
            Assert.Equal(42.50m, item.ViewData.Single().Amount);

            Assert.True(_service.DeleteItem(item));
            Assert.Empty(_store.Entities);
        }

        [Fact]
        public async Task StoredExpenseIsReadBackAsItsDto()
        {
            Assert.True(_service.WritePoolData(TestDocuments.Stream(TestDocuments.Text("expense.json")), DocumentType.Text, null));
            // The store assigns the id when it writes, so the test takes it from the store's only
            // key.
            var id = _store.Entities.Keys.Single();

            Assert.Equal("Bahnhofkiosk", _service.GetItem<PoolDataExpense>(id, null).ViewData.Single().PaidTo);
            Assert.Equal(id, (await _service.GetItemAsync<IPoolDataExpense>(id)).Id);
        }

        [Fact]
        public void OnlyTextDocumentsAreExpenses()
        {
            Assert.False(_service.WritePoolData(TestDocuments.Stream(TestDocuments.Text("expense.json")), DocumentType.PDF, null));
            // Text that is not JSON gives false rather than an exception.
            Assert.False(_service.WritePoolData(TestDocuments.Stream("no json"), DocumentType.Text, null));
            Assert.Empty(_store.Entities);
        }
    }
}
