// Stand-in for the SystemAccess connection-string service (a remote server that can't be had here):
// serves the connection strings in SystemAccessService.config, each database by its name and a login
// domain's by the domain's id.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;

namespace SystemAccessService
{
    /// <summary>
    /// ISystemConnectionStringService as it goes over the wire. The callers' contract returns
    /// Task&lt;string&gt;; a server answers the same messages with plain strings, and Mono's WCF sends a
    /// Task result as an object rather than as its string.
    /// </summary>
    [ServiceContract(Name = "ISystemConnectionStringService", Namespace = "http://tempuri.org/")]
    public interface IConnectionStringWire
    {
        [OperationContract]
        string GetLoginDomainConnectionString(Guid loginDomainId);

        [OperationContract]
        string GetMasterDataConnectionString();

        [OperationContract]
        string GetAdministrationConnectionString();

        [OperationContract]
        string GetLicensingConnectionString();

        [OperationContract]
        string GetReportingConnectionString();
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SystemConnectionStringService : IConnectionStringWire
    {
        private readonly ConnectionStringSettingsCollection connectionStrings;

        public SystemConnectionStringService(string configFile)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = configFile };
            connectionStrings = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings;
        }

        public SystemConnectionStringService()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemAccessService.config"))
        {
        }

        public string GetLoginDomainConnectionString(Guid loginDomainId) { return Get(loginDomainId.ToString()); }
        public string GetMasterDataConnectionString() { return Get("MasterData"); }
        public string GetAdministrationConnectionString() { return Get("Administration"); }
        public string GetLicensingConnectionString() { return Get("Licensing"); }
        public string GetReportingConnectionString() { return Get("Reporting"); }

        private string Get(string name)
        {
            var setting = connectionStrings[name];
            if (setting == null)
                throw new FaultException("No connection string named " + name);
            return setting.ConnectionString;
        }
    }
}
