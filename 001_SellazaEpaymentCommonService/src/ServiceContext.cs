/*
 * Holds per-call state for a service: the user token taken from the incoming WCF message, a
 * logger, and security checks. It also holds process-wide caches of connection strings fetched
 * from a remote connection-string service. Each connection-string property locks its own cache,
 * refetches once the 20-minute expiry has passed and blocks on the remote call; the login-domain
 * cache is keyed by the token's LoginDomainId. Invalidate makes the caches refetch on the next
 * read. Service client properties build a new client on each access from the
 * SystemAccessServiceUrl app setting, and HasRight and HasFeature check the token's lists.
 */
using System.Collections.Generic;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Sellaza.Epayment.Common.Communication;
using Sellaza.Epayment.Common.Constants;
using Sellaza.Epayment.DotNetExtensions;
using Sellaza.Epayment.DotNetExtensions.Exceptions;
using Sellaza.Epayment.DotNetExtensions.Interfaces;
using Sellaza.Epayment.SystemAccess.Service.DataContracts;
using Sellaza.Epayment.SystemAccess.Service.ServiceContracts;
using System;
using System.Configuration;

namespace Sellaza.Epayment.Common.Service
{
    /// <summary>
    /// One cached connection string and the time it expires; NextRefresh starts at
    /// DateTime.MinValue so the first read always fetches.
    /// </summary>
    internal class ConnectionStringToken
    {
        public DateTime NextRefresh;
        public string Value;
        public ConnectionStringToken()
        {
            NextRefresh = DateTime.MinValue;
        }
    }

    public class ServiceContext
    {
        #region Connection strings

        private static object loginDomainConnectionTokenLock = new object();
        /// <summary>
        /// Static, so cached strings are shared by every ServiceContext in the process, with one
        /// entry per login domain id; entries are removed only by Invalidate.
        /// </summary>
        private static Dictionary<Guid, ConnectionStringToken> loginDomainConnectionTokens = new Dictionary<Guid, ConnectionStringToken>();
        public string LoginDomain
        {
            get
            {
                lock (loginDomainConnectionTokenLock)
                {
                    if (!loginDomainConnectionTokens.ContainsKey(this.UserToken.LoginDomainId))
                    {
                        loginDomainConnectionTokens.Add(this.UserToken.LoginDomainId, new ConnectionStringToken());
                    }
                    // Expiry check under the lock: a fetch at 10:00 gives NextRefresh 10:20, so a
                    // read at 10:19 returns the cache and the first read at 10:20 or later
                    // refetches. The remote call runs while the lock is held, so concurrent
                    // readers wait for it instead of fetching twice.
                    if (DateTime.Now >= loginDomainConnectionTokens[this.UserToken.LoginDomainId].NextRefresh)
                    {
                        // The client property creates a new client each time, and using disposes
                        // it after this one call.
                        using (ServiceClient<ISystemConnectionStringService> c = this.SystemConnectionStringService)
                        {
                            var t = c.Methods.GetLoginDomainConnectionString(UserToken.LoginDomainId);
                            // Wait blocks the thread until the remote call completes; if the call
                            // faults, Wait throws an AggregateException before Value and
                            // NextRefresh are touched, so the old value stays and the next read
                            // retries.
                            t.Wait();
                            loginDomainConnectionTokens[this.UserToken.LoginDomainId].Value = t.Result;
                            // DateTime.Now is local time, so a clock change can shorten or
                            // lengthen the 20-minute window.
                            loginDomainConnectionTokens[this.UserToken.LoginDomainId].NextRefresh = DateTime.Now.AddMinutes(20);
                        }
                    }
                    return loginDomainConnectionTokens[this.UserToken.LoginDomainId].Value;
                }
            }
        }
        private static object masterDataConnectionTokenLock = new object();
        private static ConnectionStringToken masterDataConnectionToken = new ConnectionStringToken();
        /// <summary>
        /// Same expire-and-refetch pattern as LoginDomain, but with one cache shared by all users;
        /// the administration, licensing and reporting properties below follow it too, each with
        /// its own lock and token.
        /// </summary>
        public string MasterData
        {
            get
            {
                lock (masterDataConnectionTokenLock)
                {
                    if (DateTime.Now >= masterDataConnectionToken.NextRefresh)
                    {
                        using (ServiceClient<ISystemConnectionStringService> c = this.SystemConnectionStringService)
                        {
                            var t = c.Methods.GetMasterDataConnectionString();
                            t.Wait();
                            masterDataConnectionToken.Value = t.Result;
                            masterDataConnectionToken.NextRefresh = DateTime.Now.AddMinutes(20);
                        }
                    }
                    return masterDataConnectionToken.Value;
                }
            }
        }
        private static object administrationConnectionTokenLock = new object();
        private static ConnectionStringToken administrationConnectionToken = new ConnectionStringToken();
        public string Administration
        {
            get
            {
                lock (administrationConnectionTokenLock)
                {
                    if (DateTime.Now >= administrationConnectionToken.NextRefresh)
                    {
                        using (ServiceClient<ISystemConnectionStringService> c = this.SystemConnectionStringService)
                        {
                            var t = c.Methods.GetAdministrationConnectionString();
                            t.Wait();
                            administrationConnectionToken.Value = t.Result;
                            administrationConnectionToken.NextRefresh = DateTime.Now.AddMinutes(20);
                        }
                    }
                    return administrationConnectionToken.Value;
                }
            }
        }
        private static object licensingConnectionTokenLock = new object();
        private static ConnectionStringToken licensingConnectionToken = new ConnectionStringToken();
        public string Licensing
        {
            get
            {
                lock (licensingConnectionTokenLock)
                {
                    if (DateTime.Now >= licensingConnectionToken.NextRefresh)
                    {
                        using (ServiceClient<ISystemConnectionStringService> c = this.SystemConnectionStringService)
                        {
                            var t = c.Methods.GetLicensingConnectionString();
                            t.Wait();
                            licensingConnectionToken.Value = t.Result;
                            licensingConnectionToken.NextRefresh = DateTime.Now.AddMinutes(20);
                        }
                    }
                    return licensingConnectionToken.Value;
                }
            }
        }
        private static object reportingConnectionTokenLock = new object();
        private static ConnectionStringToken reportingConnectionToken = new ConnectionStringToken();
        public string Reporting
        {
            get
            {
                lock (reportingConnectionTokenLock)
                {
                    if (DateTime.Now >= reportingConnectionToken.NextRefresh)
                    {
                        using (ServiceClient<ISystemConnectionStringService> c = this.SystemConnectionStringService)
                        {
                            var t = c.Methods.GetReportingConnectionString();
                            t.Wait();
                            reportingConnectionToken.Value = t.Result;
                            reportingConnectionToken.NextRefresh = DateTime.Now.AddMinutes(20);
                        }
                    }
                    return reportingConnectionToken.Value;
                }
            }
        }
        /// <summary>
        /// Takes each lock in turn rather than all at once, so a reader may see one cache reset
        /// before another. Login-domain entries are dropped by swapping in a new dictionary, while
        /// the single caches keep their Value and only have NextRefresh reset, so the next read
        /// refetches.
        /// </summary>
        public static void Invalidate()
        {
            lock (loginDomainConnectionTokenLock)
            {
                loginDomainConnectionTokens = new Dictionary<Guid, ConnectionStringToken>();
            }
            lock (masterDataConnectionTokenLock)
            {
                masterDataConnectionToken.NextRefresh = DateTime.MinValue;
            }
            lock (administrationConnectionTokenLock)
            {
                administrationConnectionToken.NextRefresh = DateTime.MinValue;
            }
            lock (licensingConnectionTokenLock)
            {
                licensingConnectionToken.NextRefresh = DateTime.MinValue;
            }
            lock (reportingConnectionTokenLock)
            {
                reportingConnectionToken.NextRefresh = DateTime.MinValue;
            }
        }
        #endregion

        #region Service clients

        /// <summary>
        /// Builds fresh credentials on each access, carrying only the user token's Token value, as
        /// a string, in the user name.
        /// </summary>
        public ClientCredentials CurrentCredentials
        {
            get
            {
                ClientCredentials credentials = new ClientCredentials();
                credentials.UserName.UserName = this.UserToken.Token.ToString();
                return credentials;
            }
        }

        /// <summary>
        /// Returns a Service Url for the SellazaEpayment Web Services for the defined system. Like Master Data and Administration
        /// </summary>
        /// <param name="moduleName">Master Data, Administration</param>
        /// <returns></returns>
        public string GetUrl(string moduleName)
        {
            // The URL comes from the current user token, not from configuration as for the system
            // service clients below.
            return this.UserToken.ServiceUrls[moduleName];
        }

        /// <summary>
        /// Each client property returns a new ServiceClient that the caller owns and should
        /// dispose. Only this one is given the user token; the token, login and connection-string
        /// clients are created without it.
        /// </summary>
        public ServiceClient<ISystemAccessService> SystemAccessService
        {
            get
            {
                // The endpoint is the SystemAccessServiceUrl app setting with a fixed .svc name
                // appended, so a missing setting yields just "/SystemAccessService.svc".
                return new ServiceClient<ISystemAccessService>(
                    new EndpointAddress(ConfigurationManager.AppSettings["SystemAccessServiceUrl"] + "/SystemAccessService.svc"),
                    this.UserToken.Token);
            }
        }

        public ServiceClient<ISystemTokenService> SystemTokenService
        {
            get
            {
                return new ServiceClient<ISystemTokenService>(new EndpointAddress(ConfigurationManager.AppSettings["SystemAccessServiceUrl"] + "/SystemTokenService.svc"));
            }
        }

        public ServiceClient<ISystemLoginService> SystemLoginService
        {
            get
            {
                // This client is built from a URL string rather than an EndpointAddress.
                return new ServiceClient<ISystemLoginService>(ConfigurationManager.AppSettings["SystemAccessServiceUrl"] + "/SystemLoginService.svc");
            }
        }

        public ServiceClient<ISystemConnectionStringService> SystemConnectionStringService
        {
            get
            {
                return new ServiceClient<ISystemConnectionStringService>(new EndpointAddress(ConfigurationManager.AppSettings["SystemAccessServiceUrl"] + "/SystemConnectionStringService.svc"));
            }
        }

        /// <summary>
        /// Binary message encoding over HTTPS; the transport element is added last because a WCF
        /// custom binding needs the transport at the bottom of its element stack.
        /// </summary>
        public Binding AccessBinding()
        {
            var httpsTransportBindingElement = new HttpsTransportBindingElement();
            CustomBinding accessBinding = new CustomBinding();
            accessBinding.Elements.Add(new BinaryMessageEncodingBindingElement());
            accessBinding.Elements.Add(httpsTransportBindingElement);
            return accessBinding;
        }
        #endregion
        /// <summary>
        /// Starts as an empty token so checks and tracker messages work outside a WCF call; the
        /// constructor may replace it.
        /// </summary>
        private UserTokenDTO userToken = new UserTokenDTO();
        public UserTokenDTO UserToken
        {
            get { return userToken; }
            set { userToken = value; }
        }

        /// <summary>
        /// Created by the constructor with this context as its owner; the setter lets callers put
        /// another ILogger in its place.
        /// </summary>
        private ILogger logger = null;
        public ILogger Logger
        {
            get { return logger; }
            set { logger = value; }
        }

        /// <summary>
        /// During a WCF operation whose incoming message carries a "token" property, that object
        /// replaces the default token. The as cast yields null if the property holds another type,
        /// and HasRight and HasFeature treat a null token as having no rights or features.
        /// </summary>
        public ServiceContext()
        {
            //Take user token form message header
            if (OperationContext.Current != null && OperationContext.Current.IncomingMessageProperties.ContainsKey("token"))
                userToken = OperationContext.Current.IncomingMessageProperties["token"] as UserTokenDTO;
            // The logger is created after the token is chosen, but it reads UserToken only when
            // sending, so a token set later is also used.
            logger = new Logger(this);
        }

        /// <summary>
        /// To check for right and throw a Right exception if not found.
        /// </summary>
        /// <param name="right"></param>
        /// <param name="noExceptionIfRightMissing">True if no exception is to be thrown. And false will return such if missing.</param>
        /// <returns></returns>
        public bool HasRight(DefinedSecurityRight right, bool noExceptionIfRightMissing = false)
        {
            // Enum values are checked by their names, so renaming a DefinedSecurityRight member
            // changes which right string is looked up.
            return HasRight(right.ToString(), noExceptionIfRightMissing);
        }

        /// <summary>
        /// To check for right and throw a Right exception if not found.
        /// </summary>
        /// <param name="securityRight"></param>
        /// <param name="noExceptionIfRightMissing">True if no exception is to be thrown. And false will return such if missing.</param>
        /// <returns></returns>
        public bool HasRight(string securityRight, bool noExceptionIfRightMissing = false)
        {
            // A null token or null rights list counts as a missing right instead of causing a
            // NullReferenceException.
            bool ok = this.userToken != null && this.userToken.SecurityRights != null && this.userToken.SecurityRights.Contains(securityRight);
            // By default a missing right throws RightException, whereas HasFeature defaults to
            // returning false; for example, HasRight(r) throws when r is absent but HasFeature(f)
            // returns false when f is absent.
            if (!ok && !noExceptionIfRightMissing)
                throw new RightException(securityRight);
            return ok;
        }

        /// <summary>
        /// To check for feature and throw a Feature exception if not found.
        /// </summary>
        /// <param name="feature"></param>
        /// <param name="throwExceptionIfNot">True if an exception is to be thrown if the feature is missing.</param>
        /// <returns></returns>
        public bool HasFeature(DefinedFeature feature, bool throwExceptionIfNot = false)
        {
            // Uses the same name-based conversion as HasRight.
            return HasFeature(feature.ToString(), throwExceptionIfNot);
        }

        /// <summary>
        /// To check for feature and throw a Feature exception if not found.
        /// </summary>
        /// <param name="securityFeature"></param>
        /// <param name="throwExceptionIfNot">True if an exception is to be thrown if the feature is missing.</param>
        /// <returns></returns>
        public bool HasFeature(string securityFeature, bool throwExceptionIfNot = false)
        {
            bool ok = this.userToken != null && this.userToken.Features != null && this.userToken.Features.Contains(securityFeature);
            if (!ok && throwExceptionIfNot)
                throw new FeatureException(securityFeature);
            return ok;
        }
    }
}
