using System;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Sellaza.Epayment.SystemAccess.Service.ServiceContracts
{
    /// <summary>
    /// Hands out the connection strings of the system's databases; a login domain has its own.
    /// </summary>
    [ServiceContract]
    public interface ISystemConnectionStringService
    {
        [OperationContract]
        Task<string> GetLoginDomainConnectionString(Guid loginDomainId);

        [OperationContract]
        Task<string> GetMasterDataConnectionString();

        [OperationContract]
        Task<string> GetAdministrationConnectionString();

        [OperationContract]
        Task<string> GetLicensingConnectionString();

        [OperationContract]
        Task<string> GetReportingConnectionString();
    }

    // The other SystemAccess services; no operation of them is called in the repo.

    [ServiceContract]
    public interface ISystemAccessService
    {
    }

    [ServiceContract]
    public interface ISystemTokenService
    {
    }

    [ServiceContract]
    public interface ISystemLoginService
    {
    }
}
