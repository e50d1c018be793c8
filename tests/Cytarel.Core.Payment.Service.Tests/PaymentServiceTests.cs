/*
 * Tests how PaymentService recognizes payment documents and what it stores for each: QR-bill text,
 * QR picture, QR in a PDF, ESR code lines and Factur-X invoices, each with its own sub type, view
 * row and thumbnail. It also covers reading a record back as Bill or RechnungsInformation,
 * updating, deleting, which format wins when a PDF holds two, and the refusal or exceptions for
 * invalid input. Inputs are generated by TestDocuments and records are kept by
 * InMemoryPoolDataService.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Cytarel.Center.Entities.Enums;
using Cytarel.Center.Entities.Models.ViewData;
using Cytarel.Core.FacturX.Models.V1.Model;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Core.Payment.Service.Exceptions;
using Cytarel.Core.Payment.Service.Mapping;
using Cytarel.Core.Qr.Models.Exceptions;
using Cytarel.Core.Qr.Models.V1.Model;
using Xunit;
using ViewDataPayment = Cytarel.Center.Entities.Models.ViewData.ViewDataPayment;

namespace Cytarel.Core.Payment.Service.Tests
{
    public class PaymentServiceTests
    {
        private readonly InMemoryPoolDataService<ViewDataPayment> _store = new InMemoryPoolDataService<ViewDataPayment>();
        private readonly PaymentService _service;

        public PaymentServiceTests()
        {
            // A new store and service per test, so each test starts with no records.
            _service = new PaymentService(Languages.DE, _store, ProductType.Undefined, Guid.NewGuid(), "tester");
        }

        /// <summary>
        /// Asserts that the write succeeded and returns the only view row of the only stored
        /// record. Single throws if the store holds more than one record, so tests that write twice
        /// clear the store first or write the second document directly.
        /// </summary>
        private ViewDataPayment Write(byte[] document, DocumentType type)
        {
            Assert.True(_service.WritePoolData(TestDocuments.Stream(document), type, null));
            return _store.Entities.Values.Single().GetPoolDataModel<ViewDataPayment>().ViewData.Single();
        }

        /// <summary>
        /// Sub type of the only stored record; like Write it needs exactly one record.
        /// </summary>
        private DataSubTypes StoredSubType => _store.Entities.Values.Single().ServiceSubType;

        [Fact]
        public void QrTextIsStored()
        {
            // Stream followed by ToArray turns the text file into its UTF-8 bytes.
            var row = Write(TestDocuments.Stream(TestDocuments.Text("qrbill.txt")).ToArray(), DocumentType.Text);

            // A recognized QR text is stored in state ToCheck, with creditor, amount and invoice
            // fields taken from the payload.
            Assert.Equal(DataSubTypes.QRText, StoredSubType);
            Assert.Equal(ProcessState.ToCheck, row.ProcessState);
            Assert.Equal("Muster Buero AG", row.CreditorName);
            Assert.Equal("Seestrasse 12", row.CreditorStreet);
            Assert.Equal("8002 Zuerich", row.CreditorPostalCodePlace);
            Assert.Equal(1949.75m, row.Amount);
            Assert.Equal("R-4711", row.InvoiceNumber);
            Assert.Equal(new DateTime(2020, 7, 1), row.InvoiceDate);
            Assert.NotNull(row.Thumbnail);
        }

        [Fact]
        public void QrPictureIsStored()
        {
            // The same QR payload drawn as a QR code and saved as PNG bytes.
            var png = TestDocuments.Png(TestDocuments.QrCode(TestDocuments.Text("qrbill.txt")));

            var row = Write(png, DocumentType.Picture);

            Assert.Equal(DataSubTypes.QRPicture, StoredSubType);
            Assert.Equal("Muster Buero AG", row.CreditorName);
            Assert.NotNull(row.Thumbnail);
        }

        [Fact]
        public void QrPdfIsStored()
        {
            // The QR code image is placed on a PDF page; no embedded XML and no PDF/A
            // identification.
            var pdf = TestDocuments.Pdf(qrCode: TestDocuments.QrCode(TestDocuments.Text("qrbill.txt")));

            var row = Write(pdf, DocumentType.PDF);

            Assert.Equal(DataSubTypes.QRPDF, StoredSubType);
            Assert.Equal(1949.75m, row.Amount);
            Assert.NotNull(row.Thumbnail);
        }

        [Fact]
        public void EsrCodeLineIsStored()
        {
            var row = Write(TestDocuments.Stream(TestDocuments.Text("esr.txt")).ToArray(), DocumentType.Text);

            // The ESR code line is stored under FacturXESR, and the full code line is kept on the
            // row as well.
            Assert.Equal(DataSubTypes.FacturXESR, StoredSubType);
            Assert.Equal(3949.75m, row.Amount);
            Assert.Equal("CHF", row.Currency);
            Assert.Equal("0100003949753>000000000000123456789012343+ 010001628>", row.ESRCodierZeile);
        }

        [Fact]
        public void FacturXPdfAIsStored()
        {
            // PDF/A-marked PDF with the invoice XML embedded as factur-x.xml and a line of page
            // text.
            var row = Write(TestDocuments.Pdf("Rechnung RE-2024-17", invoiceXml: TestDocuments.Text("factur-x.xml"), pdfA: true),
                DocumentType.PDF);

            Assert.Equal(DataSubTypes.FacturXNoESR, StoredSubType);
            Assert.Equal("Lieferant GmbH", row.CreditorName);
            Assert.Equal("4051 Basel", row.CreditorPostalCodePlace);
            Assert.Equal(250m, row.Amount);
            Assert.Equal("RE-2024-17", row.InvoiceNumber);
            Assert.Equal(new DateTime(2024, 3, 5), row.InvoiceDate);
        }

        [Fact]
        public void GetAllItemsListsStoredRecords()
        {
            Write(TestDocuments.Stream(TestDocuments.Text("esr.txt")).ToArray(), DocumentType.Text);

            // The listed record's Id is the key the store assigned.
            var item = (PoolDataPayment)_service.GetAllItems().Single();

            Assert.Equal(_store.Entities.Keys.Single(), item.Id);
            Assert.Equal(DataTypes.Payment, item.ServiceType);
            Assert.Equal(3949.75m, item.ViewData.Single().Amount);
        }

        [Fact]
        public void GetItemDecodesStoredQrText()
        {
            Write(TestDocuments.Stream(TestDocuments.Text("qrbill.txt")).ToArray(), DocumentType.Text);

            // GetItem decodes the stored QR text into a Bill, including fields such as debtor and
            // reference that are not on the view row.
            var bill = _service.GetItem<Bill>(_store.Entities.Keys.Single());

            Assert.Equal("CH4431999123000889012", bill.Account);
            Assert.Equal("Anna Beispiel", bill.Debtor.Name);
            Assert.Equal("210000000003139471430009017", bill.Reference);
        }

        [Fact]
        public async Task GetItemAsyncDecodesStoredFacturXAndEsr()
        {
            Write(TestDocuments.Pdf(invoiceXml: TestDocuments.Text("factur-x.xml"), pdfA: true), DocumentType.PDF);
            var facturX = await _service.GetItemAsync<RechnungsInformation>(_store.Entities.Keys.Single());
            // Cleared so that Write's Single sees only the ESR record.
            _store.Entities.Clear();
            Write(TestDocuments.Stream(TestDocuments.Text("esr.txt")).ToArray(), DocumentType.Text);
            var esr = await _service.GetItemAsync<RechnungsInformation>(_store.Entities.Keys.Single());

            Assert.Equal("Lieferant GmbH", facturX.Namen);
            Assert.Equal("000000000000123456789012343", esr.Referenz);
            Assert.Equal("01-162-8", esr.ESRTeilnehmerNummer);
        }

        [Fact]
        public void UpdatePoolDataWritesChangedRecord()
        {
            Write(TestDocuments.Stream(TestDocuments.Text("esr.txt")).ToArray(), DocumentType.Text);
            var item = (PoolDataPayment)_service.GetAllItems().Single();

            // Changes both the record-level state and a field of its view row; both are expected
            // in the replaced entity.
            item.ProcessState = ProcessState.Approved;
            item.ViewData.Single().InvoiceNumber = "RE-9";

            Assert.True(_service.UpdatePoolData(item, null));
            var stored = _store.Entities.Values.Single();
            Assert.Equal(ProcessState.Approved, stored.ProcessState);
            Assert.Equal("RE-9", stored.GetPoolDataModel<ViewDataPayment>().ViewData.Single().InvoiceNumber);
        }

        [Fact]
        public void DeleteItemAndDeleteItemsEmptyTheStore()
        {
            Write(TestDocuments.Stream(TestDocuments.Text("esr.txt")).ToArray(), DocumentType.Text);
            // Written without the Write helper, whose Single would fail with two records in the
            // store.
            _service.WritePoolData(TestDocuments.Stream(TestDocuments.Text("qrbill.txt")), DocumentType.Text, null);
            var first = _service.GetAllItems().First();

            Assert.True(_service.DeleteItem(first));
            Assert.False(_store.Entities.ContainsKey(first.Id));
            // The record is gone, so the store's Remove reports false.
            Assert.False(_service.DeleteItem(first));
            Assert.True(_service.DeleteItems());
            Assert.Empty(_store.Entities);
        }

        [Fact]
        public void FacturXInPdfAComesBeforeQrCode()
        {
            var qr = TestDocuments.QrCode(TestDocuments.Text("qrbill.txt"));
            var xml = TestDocuments.Text("factur-x.xml");

            // With PDF/A identification the embedded Factur-X XML wins over the QR code on the
            // same page.
            Write(TestDocuments.Pdf(qrCode: qr, invoiceXml: xml, pdfA: true), DocumentType.PDF);
            Assert.Equal(DataSubTypes.FacturXNoESR, StoredSubType);

            _store.Entities.Clear();
            // The same PDF without PDF/A identification is read from its QR code instead.
            Write(TestDocuments.Pdf(qrCode: qr, invoiceXml: xml), DocumentType.PDF);
            Assert.Equal(DataSubTypes.QRPDF, StoredSubType);
        }

        [Fact]
        public void FacturXOutsidePdfACountsOnlyWithEsrCodeLine()
        {
            var xml = TestDocuments.Text("factur-x.xml");

            // Without PDF/A and without an ESR code line, embedded XML alone is not accepted and
            // nothing is stored.
            Assert.False(_service.WritePoolData(TestDocuments.Stream(TestDocuments.Pdf(invoiceXml: xml)), DocumentType.PDF, null));
            Assert.Empty(_store.Entities);

            // Trim removes the whitespace around the file text so the page text holds only the
            // code line; the row combines creditor data from the XML with that code line.
            var row = Write(TestDocuments.Pdf(TestDocuments.Text("esr.txt").Trim(), invoiceXml: xml), DocumentType.PDF);
            Assert.Equal(DataSubTypes.FacturXESR, StoredSubType);
            Assert.Equal("Lieferant GmbH", row.CreditorName);
            Assert.Equal("0100003949753>000000000000123456789012343+ 010001628>", row.ESRCodierZeile);
        }

        [Fact]
        public void DocumentOfNoFormatIsNotStored()
        {
            // A PDF holding only plain text matches no format and gives false.
            Assert.False(_service.WritePoolData(TestDocuments.Stream(TestDocuments.Pdf("Nur ein Brief")), DocumentType.PDF, null));
            Assert.Empty(_store.Entities);
        }

        [Fact]
        public async Task QrPayloadWithWrongFieldIsRejected()
        {
            // Swaps the currency line of the payload from CHF to USD.
            var text = TestDocuments.Text("qrbill.txt").Replace("\nCHF\n", "\nUSD\n");

            // The async write wraps the validation error in a PaymentException whose inner
            // ValidationException names the failing field.
            var e = await Assert.ThrowsAsync<PaymentException>(() =>
                _service.WritePoolDataAsync(TestDocuments.Stream(text), DocumentType.Text, null));

            Assert.Equal("Currency", Assert.IsType<ValidationException>(e.InnerException).Field);
            Assert.Empty(_store.Entities);
        }

        [Fact]
        public async Task EsrCodeLineWithWrongCheckDigitIsRejected()
        {
            // Changes the check digit before "+"; this FormatException reaches the caller
            // unwrapped.
            var text = TestDocuments.Text("esr.txt").Replace("343+", "342+");

            await Assert.ThrowsAsync<FormatException>(() =>
                _service.WritePoolDataAsync(TestDocuments.Stream(text), DocumentType.Text, null));
            Assert.Empty(_store.Entities);
        }

        [Fact]
        public void GeneratorBillMapsWithSwicoInformation()
        {
            // The mapping configuration is initialized before CreateMapper is called.
            MappingConfig.InitializeMapping();

            // In the bill information, "\/" stands for a literal slash inside a value, so the
            // voucher number is expected as R/12 and the date as 5 March 2024.
            var bill = MappingConfig.CreateMapper().Map<Bill>(new Codecrete.SwissQRBill.Generator.Bill
            {
                Account = "CH4431999123000889012",
                BillInformation = "//S1/10/R\\/12/11/240305"
            });

            Assert.Equal("CH4431999123000889012", bill.Account);
            Assert.Equal("R/12", bill.BillInformationSwico.VoucherNumber);
            Assert.Equal(new DateTime(2024, 3, 5), bill.BillInformationSwico.VoucherDate);
        }
    }
}
