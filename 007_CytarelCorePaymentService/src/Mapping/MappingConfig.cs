/*
 * Builds one AutoMapper configuration, kept in static fields, that converts between the Swiss QR
 * bill generator types and the payment DTO model, and between the payment pool-data DTOs and the
 * entity view-data models. InitializeMapping must run before CreateMapper, because CreateMapper
 * reads the stored configuration; PaymentService calls InitializeMapping in its constructor.
 */
using AutoMapper;
using IESR = Codecrete.SwissQRBill.Generator.AlternativeScheme;
using ESR = Cytarel.Core.Payment.BO.DTOs.V1.QR.Model;
using IBILLFORMAT = Codecrete.SwissQRBill.Generator.BillFormat ;
using BILLFORMAT = Cytarel.Core.Payment.BO.DTOs.V1.QR.Model;
using IADDRESS = Codecrete.SwissQRBill.Generator.Address;
using CREDITOR = Cytarel.Core.Payment.BO.DTOs.V1.QR.Model;
using DEBTOR = Cytarel.Core.Payment.BO.DTOs.V1.QR.Model;
using IBILL = Codecrete.SwissQRBill.Generator.Bill;
using BILL = Cytarel.Core.Payment.BO.DTOs.V1.QR.Model;
using Enums = Cytarel.Core.Payment.BO.DTOs.V1.QR.Enums;
using Cytarel.Core.Payment.Service.TypeConverters;
using Cytarel.Core.Payment.Service.DTOs;
using Cytarel.Center.Entities.Models;
using Cytarel.Core.Payment.Service.Mapping.MappingResolver;

namespace Cytarel.Core.Payment.Service.Mapping
{
    public class MappingConfig
    {
        /// <summary>
        /// Set only after the configuration is built, so later calls to InitializeMapping keep the
        /// first configuration.
        /// </summary>
        static bool isInitialized = false;
        static MapperConfiguration _config;

        public static void InitializeMapping()
        {
            if (!isInitialized)
            {
                _config = new MapperConfiguration(cfg =>
                {
                    // This converter applies wherever a string member maps to an AddressType
                    // member, so text values become enum members.
                    cfg.CreateMap<string, Enums.AddressType>().
                        ConvertUsing(new StringToAddressTypeEnum());
                    // AfterMap runs after BillInformation has been mapped, so the Swico object,
                    // when present, is filled from the mapped value; it is skipped when null.
                    cfg.CreateMap<IBILL, Qr.Models.V1.Model.Bill>()
                    .ForMember(dest => dest.BillInformation, opt => opt.MapFrom(origin => origin.BillInformation))
                        .AfterMap((c, s) => { s.BillInformationSwico?.SetBillInformation(s.BillInformation); });

                    cfg.CreateMap<IBILLFORMAT, BILLFORMAT.Format>();
                    cfg.CreateMap<IADDRESS, CREDITOR.Creditor>();
                    cfg.CreateMap<IADDRESS, DEBTOR.Debtor>();
                    cfg.CreateMap<IBILLFORMAT, BILLFORMAT.Format>();
                    cfg.CreateMap<IESR, ESR.AlternativeScheme>();
                    cfg.CreateMap<ESR.Bill, IBILL>();
                    cfg.CreateMap<ESR.Format, IBILLFORMAT>();
                    cfg.CreateMap<CREDITOR.Creditor, IADDRESS>();
                    cfg.CreateMap<DEBTOR.Debtor, IADDRESS>();
                    cfg.CreateMap<ESR.Format, IBILLFORMAT>();
                    cfg.CreateMap<ESR.AlternativeScheme, IESR>();

                    // Maps the service's pool-data DTOs to the entity PoolData types;
                    // PaymentService uses this map for writes and updates.
                    cfg.CreateMap<PoolDataPayment, PoolData<Center.Entities.Models.ViewData.ViewDataPayment>>();
                    cfg.CreateMap<ViewDataPayment, Center.Entities.Models.ViewData.ViewDataPayment>();
                    cfg.CreateMap<PoolDataExpense, PoolData<Center.Entities.Models.ViewData.ViewDataExpense>>();
                    cfg.CreateMap<ViewDataExpense, Center.Entities.Models.ViewData.ViewDataExpense>();

                    // The view-data types are mapped both ways, so reads can turn entity view data
                    // into DTOs.
                    cfg.CreateMap<Center.Entities.Models.ViewData.ViewDataPayment, ViewDataPayment>();
                    cfg.CreateMap<ViewDataPayment, Center.Entities.Models.ViewData.ViewDataPayment>();
                    cfg.CreateMap<Center.Entities.Models.ViewData.ViewDataExpense, ViewDataExpense>();
                    cfg.CreateMap<ViewDataExpense, Center.Entities.Models.ViewData.ViewDataExpense>();
                });

                isInitialized = true;
            }
        }

        /// <summary>
        /// Each call creates a new IMapper from the shared configuration.
        /// </summary>
        public static IMapper CreateMapper()
        {
            return _config.CreateMapper();
        }


    }
}
