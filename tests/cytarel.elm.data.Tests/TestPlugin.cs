/*
 * Stubs the host side of the plug-in for the tests. One object implements the plugin,
 * data-provider, database-access and configuration interfaces and returns itself from each
 * accessor. Only configuration is real: the URL, data-exchange folder, certificate thumbprints,
 * names and transfer mode come from fields or constants. Every data and persistence method throws
 * NotSupportedException, so a test fails loudly if the code under test reaches one of them.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using cytarel.elm.data;
using cytarel.elm.data.data;
using cytarel.elm.data.interfaces;

namespace cytarel.elm.data.Tests
{
    /// <summary>The host's side of the plug-in: configuration and folders; data access is not reached.</summary>
    internal class TestPlugin : IElmPlugin, IElmDataProvider, IDatabaseAccess, IConfig
    {
        /// <summary>
        /// These public fields are set by object initializers in the tests. The indexer below
        /// returns this one URL for every transfer mode.
        /// </summary>
        public string Url = "http://127.0.0.1";
        /// <summary>
        /// Folder is exposed as DataExchange. It is the folder the declaration test creates, reads
        /// its saved upload from, and deletes.
        /// </summary>
        public string Folder;
        public string ClientThumbprint;
        public string ServiceThumbprint;

        /// <summary>
        /// Each accessor returns this, so the connector sees one object behind all four roles.
        /// </summary>
        public IElmDataProvider DataProvider => this;
        public IDatabaseAccess DatabaseAccess => this;
        public IConfig Config => this;

        /// <summary>
        /// The distributor fingerprint is the service certificate's thumbprint and the product
        /// fingerprint is the client's. The declaration test asserts that the proxy resolved
        /// exactly these two.
        /// </summary>
        public string DistributorFingerprint => ServiceThumbprint;
        public string ProductFingerprint => ClientThumbprint;
        public string MonitoringId => "MON-1";
        public string AgentCertificate => "Agent";
        public string this[ElmUrl mode] => Url;

        public string ShortName => "Test";
        /// <summary>
        /// This is the user-agent name asserted in the rules tests.
        /// </summary>
        public string ProductName => "Lohn Test";
        public bool IsBvgAktiv => false;
        public StoreLocation ClientCertificateStore => StoreLocation.CurrentUser;
        public DeclareSalaryRequest GetSalary(SalarySelectionParameter selection) => throw new NotSupportedException();
        public RequestContextType GetRequestContext(string bereichId) => throw new NotSupportedException();

        public bool IsGeschaeftBereich => false;
        /// <summary>
        /// The transfer mode is settable and starts at Test, but it is reported as not modifiable.
        /// </summary>
        public ElmUrl TransferMode { get; set; } = ElmUrl.Test;
        public bool CanModifyTransferMode => false;
        public string MandantId => "1";
        public string DataExchange => Folder;
        public IList<SimpleItem> GetBereiche() => throw new NotSupportedException();
        public SimpleItem GetBereichInfo(string bereichId) => throw new NotSupportedException();
        public Kontakt GetKontaktInfo(string bereichId) => throw new NotSupportedException();
        public IList<Person> GetAhvEmaPersons(string bereichId, DateTime month) => throw new NotSupportedException();
        public IList<BvgBerechnung> GetBvgCalculations() => throw new NotSupportedException();
        public IList<SimpleItem> GetBvgBuchungskreise() => throw new NotSupportedException();
        public IList<SimpleItem> GetBvgInstitutionen() => throw new NotSupportedException();
        public string SaveElmItem(ElmItem item) => throw new NotSupportedException();
        public void SaveXmlFile(string elmId, byte[] data, XmlFileType fileType, string requestId) => throw new NotSupportedException();
        public byte[] GetXmlFile(string id, XmlFileType fileType) => throw new NotSupportedException();
        public IEnumerable<ElmItem> GetElmItems(bool forBvg) => throw new NotSupportedException();
        public void DeleteElmItem(string id) => throw new NotSupportedException();
        public void UpdateDetailStatus(string detailId, ResultStatusType result, bool? freigabeStatus) => throw new NotSupportedException();
        public IEnumerable<ElmDetail> GetElmDetails(string id) => throw new NotSupportedException();
        public void SaveElmDetails(string id, ElmDetail[] details, bool deleteExisting) => throw new NotSupportedException();
        public bool HasUnconfirmedTasCorrections(string detailId) => throw new NotSupportedException();
        public void AddTasCorrections(ElmDetail detail, List<CachedTasCorrection> corrections) => throw new NotSupportedException();
        public void ConfirmTasCorrections(string detailId) => throw new NotSupportedException();
        public Institution GetInstitutionInfo(string idOrKanton, Institution.Search search) => throw new NotSupportedException();
    }
}
