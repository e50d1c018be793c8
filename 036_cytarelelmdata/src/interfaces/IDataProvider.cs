/*
 * Contracts a plugin implements to feed the salary declaration exchange. IElmPlugin exposes one
 * data provider, one database access object and one configuration. The configuration supplies
 * fingerprints, identifiers and an agent certificate, and maps each ElmUrl mode to a string.
 * Database access lists Bereiche and persons, stores ElmItem records with their ElmDetail rows,
 * and stores XML payloads keyed by id and XmlFileType. The data provider builds the
 * DeclareSalaryRequest and request context for a selection.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using cytarel.elm.data.data;

namespace cytarel.elm.data.interfaces
{
    public interface IConfig
    {
        string DistributorFingerprint { get; }
        string ProductFingerprint { get; }
        string MonitoringId { get; }
        string AgentCertificate { get; }
        /// <summary>
        /// Returns the string configured for the given ElmUrl mode, such as ElmUrl.Test.
        /// </summary>
        string this[ElmUrl mode] { get; }
    }

    public interface IDatabaseAccess
    {
        bool IsGeschaeftBereich { get; }

        ElmUrl TransferMode { get; set; }
        bool CanModifyTransferMode { get; }
        string MandantId { get; }
        string DataExchange { get; }

        System.Collections.Generic.IList<SimpleItem> GetBereiche();
        SimpleItem GetBereichInfo(string bereichId);
        Kontakt GetKontaktInfo(string bereichId);
        System.Collections.Generic.IList<Person> GetAhvEmaPersons(string bereichId, DateTime month);
        System.Collections.Generic.IList<BvgBerechnung> GetBvgCalculations();
        System.Collections.Generic.IList<SimpleItem> GetBvgBuchungskreise();
        System.Collections.Generic.IList<SimpleItem> GetBvgInstitutionen();

        string SaveElmItem(ElmItem item);
        /// <summary>
        /// GetXmlFile looks payloads up by id and the same XmlFileType they were saved under.
        /// </summary>
        void SaveXmlFile(string elmId, byte[] data, XmlFileType fileType, string requestId);
        byte[] GetXmlFile(string id, XmlFileType fileType);
        System.Collections.Generic.IEnumerable<ElmItem> GetElmItems(bool forBvg);
        void DeleteElmItem(string id);
        void UpdateDetailStatus(string detailId, ResultStatusType result, bool? freigabeStatus);
        System.Collections.Generic.IEnumerable<ElmDetail> GetElmDetails(string id);
        void SaveElmDetails(string id, ElmDetail[] details, bool deleteExisting);
        bool HasUnconfirmedTasCorrections(string detailId);
        void AddTasCorrections(ElmDetail detail, System.Collections.Generic.List<CachedTasCorrection> corrections);
        void ConfirmTasCorrections(string detailId);
        Institution GetInstitutionInfo(string idOrKanton, Institution.Search search);
    }

    public interface IElmDataProvider
    {
        string ShortName { get; }
        string ProductName { get; }
        bool IsBvgAktiv { get; }
        StoreLocation ClientCertificateStore { get; }
        /// <summary>
        /// Returns the DeclareSalaryRequest type that SalaryDeclarationPort.DeclareSalary takes.
        /// </summary>
        DeclareSalaryRequest GetSalary(SalarySelectionParameter selection);
        RequestContextType GetRequestContext(string bereichId);
    }

    public interface IElmPlugin
    {
        IElmDataProvider DataProvider { get; }
        IDatabaseAccess DatabaseAccess { get; }
        IConfig Config { get; }
    }
}
