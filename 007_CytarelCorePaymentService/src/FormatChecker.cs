/*
 * Turns an uploaded document stream into a pool-data record ready for checking: Swiss QR bills
 * from PDFs, images or text, Factur-X PDFs, ESR coding lines, and JSON lists of expenses. The
 * Check methods decode the content and hand it to the Map methods or builders. Each builder starts
 * a fresh record carrying a copy of the raw bytes, the tenant, product type and user given to the
 * constructor, and state ToCheck. Payment records also get the decoded object serialized as UTF-8
 * JSON, one view-data row per decoded bill or invoice, and a thumbnail chosen by subtype. Most
 * reads rewind the stream first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Cytarel.Core.FacturX.Models.V1.Model;
using Cytarel.Core.FacturX.Models.V1.Model.Interfaces;
using Cytarel.Core.FacturX.Services;
using Cytarel.Core.Payment.BO.Model;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Core.Payment.Service.Exceptions;
using Cytarel.Core.Payment.Service.Helpers;
using Cytarel.Core.Qr.Models.Enums;
using Cytarel.Core.Qr.Models.Exceptions;
using Cytarel.Core.Qr.Models.V1.Model;
using Cytarel.Core.Qr.Service.V1.Services;
using Newtonsoft.Json;
using Decoder = Cytarel.Core.Qr.Service.V1.Services.Decoder;
using JsonSerializer = Newtonsoft.Json.JsonSerializer;
using LanguagesCE = Cytarel.Center.Entities.Enums.Languages;
using ProductTypeCE = Cytarel.Center.Entities.Enums.ProductType;
using DataSubTypesCE = Cytarel.Center.Entities.Enums.DataSubTypes;
using DataTypesCE = Cytarel.Center.Entities.Enums.DataTypes;
using DocumentTypeCE = Cytarel.Center.Entities.Enums.DocumentType;
using ProcessStateCE = Cytarel.Center.Entities.Enums.ProcessState;
using PCModels = Cytarel.Center.Entities.Models;

namespace Cytarel.Core.Payment.Service
{
    public class FormatChecker
    {
        #region Variables
        // ReSharper disable InconsistentNaming
        private readonly Languages _languages;
        private readonly ProductTypeCE _productType;
        private readonly Guid _mandantId;
        private readonly string _userId;
        /// <summary>
        /// One thumbnail generator, shared by all mappings made through this instance.
        /// </summary>
        private readonly Thumbnail _thumbnailService;
        #endregion

        #region Constructor

        public FormatChecker(LanguagesCE languages, ProductTypeCE productType, Guid mandantId, string userId)
        {


            // Parsed from the center language by name, so Enum.Parse throws ArgumentException when
            // Languages has no member of that name; the result is handed to each QR Decoder.
            this._languages =
                (Languages) Enum.Parse(typeof (Languages), languages.ToString());

            this._productType = productType;
            this._mandantId = mandantId;
            _userId = userId;
            _thumbnailService = new Thumbnail();

        }


        #endregion

        #region Methods


        /// <summary>
        /// Decodes a QR bill according to the document type. Picture and Text failures are wrapped
        /// in PaymentException. A PDF failure is only logged, and like a PDF without any bill or an
        /// unsupported type, it leads to null.
        /// </summary>
        public PoolDataPayment CheckQr(Stream documentStream, DocumentTypeCE documentType)
        {     
            
            try
            {
                // A new Decoder is built on every call, using this checker's language.
                var decoder = new Decoder(_languages);

                 if(documentType == DocumentTypeCE.PDF)
                 {
                     try
                     {
                         // A PDF can hold several QR bills; all of them go into one record, with
                         // one view row each.
                         List<Bill> decodeList = decoder.DecodePDF(documentStream);

                         if (decodeList.Count > 0)
                         {
                             return MapBillToPoolData(decodeList, DataSubTypesCE.QRPDF, documentStream);
                         }
                     }
                     catch (Exception e)
                     {
                         Console.WriteLine(e.Message);
                     }

                 }
                 if (documentType == DocumentTypeCE.Picture)
                 {
                     var bill = decoder.DecodeImage(documentStream);
                     return MapBillToPoolData(new List<Bill>() { bill }, DataSubTypesCE.QRPicture, documentStream);
                 }
                 if (documentType == DocumentTypeCE.Text)
                 {
                     // Rewound because the stream may already have been read; the whole text is
                     // decoded as a single bill.
                     documentStream.Position = 0;
                     var text = new StreamReader(documentStream).ReadToEnd();
                     var bill = decoder.DecodeText(text);
                     return MapBillToPoolData(new List<Bill>() { bill }, DataSubTypesCE.QRText, documentStream);
                 }

            }
            catch (ValidationException e)
            {
                throw new PaymentException(e);
            }
            catch (Exception e)
            {
                throw new PaymentException(e);
            }

            return null;

        }


        /// <summary>
        /// True for a PDF whose XMP metadata names a PDF/A part (pdfaid:part), as Factur-X requires.
        /// The stream is read from its start and left at its start.
        /// </summary>
        public bool CheckIfPDFA(Stream documentStream)
        {
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    documentStream.Position = 0;
                    documentStream.CopyTo(memoryStream);
                    using (var document = UglyToad.PdfPig.PdfDocument.Open(memoryStream.ToArray()))
                    {
                        // Matches by namespace and local name, so any prefix works, and accepts
                        // the part either as an element or as an attribute, the two ways XMP can
                        // write a property.
                        return document.TryGetXmpMetadata(out var metadata)
                               && metadata.GetXDocument().Descendants()
                                   .Any(e => e.Name.LocalName == "part" && e.Name.NamespaceName == "http://www.aiim.org/pdfa/ns/id/"
                                             || e.Attributes().Any(a => a.Name.LocalName == "part" && a.Name.NamespaceName == "http://www.aiim.org/pdfa/ns/id/"));
                    }
                }
            }
            catch (Exception e)
            {
                // Unreadable or non-PDF input ends here as false instead of an exception.
                Console.WriteLine(e.Message);
                return false;
            }
            finally
            {
                documentStream.Position = 0;
            }
        }

        /// <summary>
        /// Returns null for any failure, including a decoder result that is not a
        /// RechnungsInformation, because the cast sits inside the try.
        /// </summary>
        public PoolDataPayment CheckFacturX(Stream documentStream)
        {


            try
            {


                // The Factur-X service works on a byte copy of the whole document, not on the
                // caller's stream.
                var decoder = new RechnungsDatenService();
                byte[] docBytes;
                using (var memoryStream = new MemoryStream())
                {
                    // need to copy as we would dispose the users diles...

                    documentStream.Position = 0;
                    documentStream.CopyTo(memoryStream);
                    docBytes = memoryStream.ToArray();
                }

                var invoiceData = decoder.GetRechnungsDaten(docBytes);


                // isText false means the thumbnail is taken from the PDF itself.
                return MapFacturXToPoolData((RechnungsInformation)invoiceData, documentStream, false);




            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }

            return null;
        }

        /// <summary>
        /// Builds a payment record from an ESR coding line alone. documentStream only supplies the
        /// stored bytes, and isText true selects the embedded ESR icon as thumbnail. Nothing here
        /// catches, so decoder errors reach the caller.
        /// </summary>
        public PoolDataPayment CheckEsr(Stream documentStream, string esr)
        {


          
                var decoder = new RechnungsDatenService();

                var invoiceData = decoder.GetEsrRechnungsInformation(esr);



              var returnitem = MapFacturXToPoolData((RechnungsInformation)invoiceData, documentStream, true);
              returnitem.TenantId = _mandantId;

            return returnitem;
        }


        public PoolDataPayment MapBillToPoolData(List<Bill> bill, DataSubTypesCE datatype, Stream rawData)
        {
            var returnItem =
                GetNewPoolDataPayment(datatype, rawData);

             // Computed once, before the loop and outside the try, so all rows share one thumbnail
             // and a thumbnail failure propagates instead of yielding null.
             var thumbnail = GetThumbnail(returnItem.ServiceSubType, returnItem.Document, false);

             try
            {
                 // The whole bill list is stored as one JSON array, not one object per row.
                 returnItem.TypedObjectFieldAsBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(bill));

                 foreach (var item in bill)
                 {

                     var viewDataPayment = new ViewDataPayment()
                     {
                                ProcessState = ProcessStateCE.ToCheck,
                                ServiceSubType = datatype,
                                ScannedTime = DateTime.Now.ToUniversalTime(),
                                CreditorName = item.Creditor.Name,
                                CreditorAddress1 = item.Creditor.AddressLine1,
                                CreditorAddress2 = item.Creditor.AddressLine2
                    };

                    // Street and house number are joined with a space, e.g. Street Bahnhofstrasse
                    // and HouseNo 12 give Bahnhofstrasse 12. When only one of them is present it
                    // alone fills CreditorStreet, and with neither the field stays unset.
                    if (!string.IsNullOrEmpty(item.Creditor.Street) && !string.IsNullOrEmpty(item.Creditor.HouseNo))
                     {
                        viewDataPayment.CreditorStreet = item.Creditor.Street + " " +  item.Creditor.HouseNo;

                     }
                     else
                     {
                        if (!string.IsNullOrEmpty(item.Creditor.Street))
                        {
                            viewDataPayment.CreditorStreet = item.Creditor.Street;
                        }
                        if (!string.IsNullOrEmpty(item.Creditor.HouseNo))
                        {
                            viewDataPayment.CreditorStreet = item.Creditor.HouseNo;

                        }
                        
                     }

                            // Always joined, so an empty postal code and town give a single space.
                            viewDataPayment.CreditorPostalCodePlace = item.Creditor.PostalCode + " " + item.Creditor.Town;

                            viewDataPayment.Amount = item.Amount;

                            viewDataPayment.Currency = item.Currency;

                     viewDataPayment.InvoiceNumber = item.BillInformationSwico?.VoucherNumber;

                     // A missing Swico block and a DateTime.MinValue voucher date both give a null
                     // invoice date.
                     viewDataPayment.InvoiceDate =
                            item.BillInformationSwico?.VoucherDate == null ||
                            item.BillInformationSwico?.VoucherDate == DateTime.MinValue
                                ? (DateTime?)null
                                : item.BillInformationSwico.VoucherDate;


                            viewDataPayment.Thumbnail = thumbnail;

                            returnItem.ViewData.Add(viewDataPayment);

                 }


                 // Disposes the caller's stream once all rows are built; if an exception occurs
                 // first, the catch returns null and the stream stays open.
                 rawData.Dispose();

            }
            catch
            {
                // Any failure, such as a bill without a Creditor, discards the whole record.
                return null;
            }

           return returnItem;
        }

        public PoolDataPayment MapFacturXToPoolData(RechnungsInformation invoiceData, Stream rawData, bool isText)
        {

            // Created with subtype Text, which is overwritten below depending on the ESR coding
            // line.
            var returnItem =
              GetNewPoolDataPayment(DataSubTypesCE.Text, rawData);

            try
            {

                byte[] thumbnail;

                // An ESR coding line selects FacturXESR, otherwise FacturXNoESR; the chosen
                // subtype also decides the thumbnail.
                if (!string.IsNullOrEmpty(invoiceData.ESRCodierZeile))
                {
                    returnItem.ServiceSubType = DataSubTypesCE.FacturXESR;

                    thumbnail = GetThumbnail(DataSubTypesCE.FacturXESR, returnItem.Document, isText);

                }
                else
                {
                    returnItem.ServiceSubType = DataSubTypesCE.FacturXNoESR;

                    thumbnail = GetThumbnail(DataSubTypesCE.FacturXNoESR, returnItem.Document, isText);
                }


                returnItem.ProcessState = ProcessStateCE.ToCheck;
                returnItem.TypedObjectFieldAsBytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(invoiceData));
                      
                    var viewDataPayment = new ViewDataPayment()
                    {
                        ProcessState = ProcessStateCE.ToCheck,
                        ServiceSubType = returnItem.ServiceSubType,
                        ScannedTime = DateTime.Now.ToUniversalTime(),
                        CreditorName = invoiceData.Namen,
                        CreditorAddress1 = invoiceData.Adresse1,
                        CreditorAddress2 = invoiceData.Adresse2,
                        CreditorPostalCodePlace = invoiceData.Plz + " " + invoiceData.Ort,
                        Amount = invoiceData.Betrag,
                        Currency = invoiceData.WaehrungsId,
                        InvoiceDate = invoiceData.RechnungsDatum,
                        InvoiceNumber = invoiceData.RechnungsNummer,
                        ESRCodierZeile = invoiceData.ESRCodierZeile,
                        Thumbnail = thumbnail
                    };

                    returnItem.ViewData.Add(viewDataPayment);

                    // The document is copied from the stream a second time, replacing the bytes
                    // taken in GetNewPoolDataPayment; the stream is rewound first and left at its
                    // end.
                    using (var outStream = new MemoryStream())
                    {
                        rawData.Position = 0;
                        rawData.CopyTo(outStream);

                        returnItem.Document = outStream.ToArray();

                    }

            }
            catch (SystemException)
            {
                // Only SystemException-derived failures give null; other exception types propagate
                // to the caller.
                return null;
            }


           return returnItem;
        }

        /// <summary>
        /// Reads the stream as a JSON array of expense rows. The using block disposes the caller's
        /// stream together with the reader, which is why the raw bytes are copied beforehand.
        /// Malformed JSON is logged and gives null.
        /// </summary>
        public PoolDataExpense CheckExpense(Stream documentStream)
        {
            // Outside the try, so a stream that cannot seek throws to the caller rather than
            // giving null.
            var returnItem = GetNewPoolDataExpense(DataSubTypesCE.Text, documentStream);

            try
            {
                var serializer = new JsonSerializer();
                documentStream.Position = 0;
                using (var streamReader = new StreamReader(documentStream))
                {
                    using (var jsonReader = new JsonTextReader(streamReader))
                    {
                        returnItem.ViewData = serializer.Deserialize<IEnumerable<ViewDataExpense>>(jsonReader);
                    }
                }

                return returnItem;
            }catch(Exception e)
            {
                Console.WriteLine(e.Message);
                
            }

            return null;
        }


        /// <summary>
        /// Copies the entire stream from its start, whatever its current position, and leaves it at
        /// its end; the byte copy keeps the record independent of the caller's stream.
        /// </summary>
        private PoolDataPayment GetNewPoolDataPayment(DataSubTypesCE datatype, Stream rawData)
        {
            var dataEntry = new PoolDataPayment()
            {
                ServiceType = DataTypesCE.Payment,
                TenantId = _mandantId,
                ProductType = _productType,
                ServiceSubType = datatype,
                ProcessState = ProcessStateCE.ToCheck,
                CreatedBy = _userId,
                ViewData = new List<ViewDataPayment>()
                
                 };


            using (var outStream = new MemoryStream())
            {

                // need to copy as we would dispose the users diles...
                rawData.Position = 0;
                rawData.CopyTo(outStream);

                dataEntry.Document = outStream.ToArray();

            }

            return dataEntry;
        }



        /// <summary>
        /// Same as GetNewPoolDataPayment but for expense records, with ServiceType Expense and an
        /// empty ViewDataExpense list.
        /// </summary>
        private PoolDataExpense GetNewPoolDataExpense(DataSubTypesCE datatype, Stream rawData)
        {
            var dataEntry = new PoolDataExpense()
            {
                ServiceType = DataTypesCE.Expense,
                TenantId = _mandantId,
                ProductType = _productType,
                ServiceSubType = datatype,
                ProcessState = ProcessStateCE.ToCheck,
                CreatedBy = _userId,
                ViewData = new List<ViewDataExpense>()
            };

            using (var outStream = new MemoryStream())
            {
                // need to copy as we would dispose the users diles...
                rawData.Position = 0;
                rawData.CopyTo(outStream);

                dataEntry.Document = outStream.ToArray();

            }

            return dataEntry;
        }




        /// <summary>
        /// FacturXNoESR and QRPDF get a PDF thumbnail of the document, and QRPicture an image
        /// thumbnail. QRText gets an image thumbnail of the embedded QR_Code picture. FacturXESR
        /// from text gets the embedded ESR icon unchanged, otherwise a PDF thumbnail. Text and any
        /// other subtype get null.
        /// </summary>
        private byte[] GetThumbnail(DataSubTypesCE serviceSubType, byte[] document, bool isText)
        {
            switch (serviceSubType)
            {
                case DataSubTypesCE.FacturXNoESR:
                    return _thumbnailService.GetPDFThumbnail(document);
                case DataSubTypesCE.QRPDF:
                    return _thumbnailService.GetPDFThumbnail(document);
                case DataSubTypesCE.QRPicture:
                    return _thumbnailService.GetImageThumbnail(document);
                case DataSubTypesCE.QRText:
                    return _thumbnailService.GetImageThumbnail(GetEmbeddedThumbnail("QR_Code"));
                case DataSubTypesCE.FacturXESR:
                    if (isText)
                    {
                        return GetEmbeddedThumbnail("ESR_Icon");
                    }
                    return _thumbnailService.GetPDFThumbnail(document);
                case DataSubTypesCE.Text:
                default:
                    return null;
            }
        }
            /// <summary>
            /// Loads a PNG embedded under the name prefix Cytarel.Core.Payment.Service.Images,
            /// copying it in 16 KB chunks; for an unknown name GetManifestResourceStream returns
            /// null, so Read then throws NullReferenceException.
            /// </summary>
            private byte[] GetEmbeddedThumbnail(string name)
            {
                var assembly = System.Reflection.Assembly.GetExecutingAssembly();
                var stream = assembly.GetManifestResourceStream("Cytarel.Core.Payment.Service.Images." + name + ".png");

                var buffer = new byte[16 * 1024];
                using (var ms = new MemoryStream())
                {
                    int read;
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        ms.Write(buffer, 0, read);
                    }
                    return ms.ToArray();
                }



            }
        #endregion

    }
}
