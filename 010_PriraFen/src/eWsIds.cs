using System;

namespace PriraFen
{
    /// <summary>
    /// Enumeration of all business server IDs.
    /// </summary>
    public enum eWsIds
    {
        /// <summary>
        /// Values are grouped in numeric blocks per module, such as 52001, 55001, 77001, 100001,
        /// 101001, 112001 and 115001, so a new ID belongs in its module's block.
        /// </summary>
        kCamWsIdPrn = 1,  // Program functions.
        kCamWsIdCtyCountry = 2,  // Countries.
        kCamWsIdUStat = 3,  // Usage statistics.
        kCamWsIdLiv = 4,  // Livearea.
        kCamWsIdSysScp = 5,  // System scopes.
        kCamWsIdProt = 6,  // Logging.
        kCamWsIdWru = 7,  // Worktime registration.
        kCamWsIdDoc = 8,  // Electronic mail.
        kCamWsIdZcc = 9,  // Revision control.
        /// <summary>
        /// Numbering restarts at each module's base number, so kCacWsIdUser sits at 52001 and not
        /// at 10.
        /// </summary>
        kCacWsIdUser = 52001,  // Users/Usergroups/UserScope.
        kCedWsIdRsm = 55001,  // Resource management.
        kCedWsIdDico = 55002,  // Data dictionary administration.
        kCedWsIdRTransl = 55003,  // Run time translation tables.
        kEtaWsIdFmt = 77001,  // Data conversion.
        kEtaWsIdChain = 77002,  // Data buffering.
        kAgnWsIdAgenda = 100001,  // Agenda.
        kMtxWsIdRel = 101001,  // Main reference.
        kMtxWsIdStep = 101002,  // Matrix steps.
        kMtxWsIdGen = 101003,  // Header tables.
        /// <summary>
        /// Numbering skips 112004, 112018, 112022, 112028, 112053, 112059 and 112076, so the WWR
        /// values are not contiguous and must not be treated as an index range.
        /// </summary>
        kWwrWsIdVat = 112001,  // VAT tables.
        kWwrWsIdAcc = 112002,  // Account tables.
        /// <summary>
        /// kWwrWsIdPrm and kCamWsIdPrn both carry the description "Program functions", yet their
        /// values are distinct.
        /// </summary>
        kWwrWsIdPrm = 112003,  // Program functions.
        kWwrWsIdDac = 112005,  // Doc/Activ/Financial Year assignment.
        kWwrWsIdDot = 112006,  // Document type tables.
        kWwrWsIdBpa = 112007,  // Business partner administration.
        kWwrWsIdCac = 112008,  // Customers and suppliers account cards.
        kWwrWsIdArt = 112009,  // Article cards.
        kWwrWsIdAcp = 112010,  // Account parameters.
        kWwrWsIdDdh = 112011,  // Document file headers.
        kWwrWsIdDdl = 112012,  // Document file lines.
        kWwrWsIdAcs = 112013,  // Accounting settlements file.
        kWwrWsIdAcg = 112014,  // Accounting groupverifications file.
        kWwrWsIdFth = 112015,  // Journal entry file headers.
        kWwrWsIdFtl = 112016,  // Journal entry file lines.
        kWwrWsIdRepDdl = 112017,  // Report: cashbook lines.
        kWwrWsIdEsf = 112019,  // Free specification file.
        kWwrWsIdDpf = 112020,  // Periodic entry file.
        kWwrWsIdDrl = 112021,  // Recurring documents file.
        kWwrWsIdRdl = 112023,  // Recurring document lines.
        kWwrWsIdRdh = 112024,  // Recurring document headers.
        kWwrWsIdVac = 112025,  // Vat account file.
        kWwrWsIdVas = 112026,  // Vat account settlement file.
        kWwrWsIdCpa = 112027,  // Customer/supplier periodic accounts file.
        kWwrWsIdDvh = 112029,  // Creditor accounting voucher headers.
        kWwrWsIdDvl = 112030,  // Creditor accounting voucher lines.
        kWwrWsIdDph = 112031,  // Creditor accounting payment headers.
        kWwrWsIdStl = 112032,  // Stock location file.
        kWwrWsIdSta = 112033,  // Stock articles file.
        kWwrWsIdStp = 112034,  // Stock point file.
        kWwrWsIdFtv = 112035,  // Journal entry file lines bookings.
        kWwrWsIdApg = 112036,  // Account periodic groups file.
        kWwrWsIdApr = 112037,  // Account periodic relations file.
        kWwrWsIdAps = 112038,  // Account periodic sum file.
        kWwrWsIdCdh = 112039,  // Sales voucher headers.
        kWwrWsIdCdl = 112040,  // Sales voucher lines.
        kWwrWsIdCvh = 112041,  // Debitor accounting voucher headers.
        kWwrWsIdCvl = 112042,  // Debitor accounting voucher lines.
        kWwrWsIdCph = 112043,  // Debitor accounting payment headers.
        kWwrWsIdApl = 112044,  // Account periodic lines file.
        kWwrWsIdRepCdl = 112045,  // Report: Sales voucher lines.
        kWwrWsIdAsl = 112046,  // Pos categories or pricefield's lines.
        kWwrWsIdFtt = 112047,  // Journal entry file lines terms.
        kWwrWsIdBvg = 112048,  // Big volume group file headers (contracts 1).
        kWwrWsIdFak = 112049,  // Caches the sorted CacCodes of DDH.
        kWwrWsIdHoe = 112050,  // Hybride orders header file (contracts 2).
        kWwrWsIdCpf = 112051,  // Cost pool file.
        kWwrWsIdIns = 112052,  // Insurance file (opening fiduciaries).
        kWwrWsIdPmr = 112054,  // Payment run file.
        kWwrWsIdArtSto = 112055,  // Article stock places file.
        kWwrWsIdPer = 112056,  // Persons file.
        kWwrWsIdSak = 112057,  // Standard request related account file.
        kWwrWsIdSat = 112058,  // Standard request related article file.
        kWwrWsIdPrd = 112060,  // Product Groups file.
        kWwrWsIdRes = 112061,  // Resources file.
        kWwrWsIdFam = 112062,  // Family file.
        kWwrWsIdAst = 112063,  // Asset file.
        kWwrWsIdVsa = 112064,  // Voucher settlement & rest amounts file.
        kWwrWsIdPrj = 112065,  // Project file.
        kWwrWsIdPrp = 112066,  // Project Phase file.
        kWwrWsIdQss = 112067,  // Quantity storing file.
        kWwrWsIdUnt = 112068,  // Units of measure file.
        kWwrWsIdPcd = 112069,  // Paymentcondition file.
        kWwrWsIdBur = 112070,  // Bill of resources file.
        kWwrWsIdDec = 112071,  // Declaration codes file.
        kWwrWsIdWas = 112072,  // Wage relations file.
        kWwrWsIdPft = 112073,  // Printer- and faxtables file.
        kWwrWsIdGrp = 112074,  // Groups file.
        kWwrWsIdIvt = 112075,  // Preassigned invoice file.
        kWwrWsIdFtImp = 112077,  // Vat code import and export file.
        kWwrWsIdSrv = 112078,  // Services file.
        kWwrWsIdSru = 112079,  // Service users file.
        /// <summary>
        /// The next two entries differ only in the creditor and debitor side and use adjacent
        /// values.
        /// </summary>
        kWwrWsIdDvImp = 112080,  // Creditor Kontoauszugsimport (Testversion, .DAF-Format, CAMT.054, CAMT.053-Format).
        kWwrWsIdCvImp = 112081,  // Debitor Kontoauszugsimport (Testversion, .DAF-Format, CAMT.054, CAMT.053-Format).
        kWwrWsIdKst = 112082,  // Cost Unit file.
        kWwrWsIdBmt = 112083,  // Budget Mapping file.
        kWwrWsIdPex = 112084,  // Project Expenses file.
        kWwrWsIdIvp = 112085,  // Invoicing proposal file.
        /// <summary>
        /// kWwrWsIdRepCdlD has no description, and its value follows kWwrWsIdIvp directly.
        /// </summary>
        kWwrWsIdRepCdlD = 112086,
        kWwrWsIdResRkp = 112087,  // Planned capacities file.
        kWwrWsIdAnn = 112088,  // Announced bookings file.
        kWwrWsIdPqs = 112089,  // Project quantity staffing file.
        kWwrWsIdQsr = 112090,  // Project quantity staffing resources related file.
        kWwrWsIdPay = 112091,  // Person/Family Members Payment file.
        kWwrWsIdPac = 112092,  // Person/Family Members Payment account file.
        kWwrWsIdSad = 112093,  // Standard Description file.
        kWwrWsIdPks = 112094,  // Project key simulation file.
        kWwrWsIdAnnRkp = 112095,  // Announced capacities file.
        kWwrWsIdScn = 112096,  // Contract simulation file.
        kWwrWsIdGal = 112097,  // Granted amounts file.
        kWwrWsIdGsl = 112098,  // Granted settlement file.
        kWwrWsIdScs = 112099,  // Simulation Configuration File.
        kWwrWsIdSsp = 112100,  // Self service.
        kWwrWsIdSspTempInv = 112101,  // Temporary invoice file.
        kWwrWsIdRepGrpSU = 112102,  // Reporting Service users group relation.
        kWwrWsIdDth = 112103,  // Supplier invoicing proposal header file.
        kWwrWsIdDtl = 112104,  // Supplier invoicing proposal lines file.
        kWwrWsIdRepDtl = 112105,  // Supplier invoicing proposal report.
        kWwrWsIdSlk = 112106,  // Single supplier file.
        kWwrWsIdDdlM = 112107,  // Document file lines mapping.
        kWwrWsIdCdlM = 112108,  // Sales voucher lines mapping.
        kWwrWsIdFtlM = 112109,  // Journal entry file lines mapping.
        kWwrWsIdDcr = 112110,  // Deadline change requests.
        kWwrWsIdRepDdlD = 112111,  // Report: Doc file lines.
        kWwrWsIdFcy = 112112,  // Financial Years file.
        kWwrWsIdNbr = 112113,  // Number file.
        /// <summary>
        /// The SSK block starts a new base at 115001, above every WWR value.
        /// </summary>
        kSskWsIdDev = 115001,  // Developer functions.
        kSskWsIdEpt = 115002,  // Export tables.
        kSskWsIdBct = 115003,  // Batch and user defined import table.
        kSskWsIdKtn = 115004,  // Kontenrahmen file.
    }
}
