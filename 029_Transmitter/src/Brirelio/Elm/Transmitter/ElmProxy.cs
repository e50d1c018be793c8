/*
 * Client for the salary declaration SOAP service: every public operation builds a new
 * SalaryDeclarationPort channel through CreateProxy, makes one call on it, and returns the
 * response. When the call throws one of the exception types the operation catches, it returns null
 * instead. CreateProxy first checks the settings. It then stacks a CustomBinding of UTF-8 SOAP 1.1
 * text encoding, a response-saving interceptor, optional mutual-certificate message security, a
 * second interceptor and an HTTP or HTTPS transport, and attaches credential, protection-level and
 * schema-validation behaviors. Certificates, timeouts, Uri and the logging and offline flags are
 * read afresh on each call, and the transport proxy is static and shared by all instances.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.ServiceModel.Security.Tokens;
using Brirelio.Elm.Transmitter.MessageInterceptor;
using cytarel.elm.data.proxy.messageinterceptor;

namespace Brirelio.Elm.Transmitter
{
    public class ElmProxy
    {
        /// <summary>
        /// Shared by every instance. CreateProxy installs it as the process-wide
        /// WebRequest.DefaultWebProxy; when it is null, the existing default proxy is given the
        /// current user's credentials instead.
        /// </summary>
        private static WebProxy _transportProxy = null;
        public ProtectionLevel ProtectionLevel;
        public string RequestFilename;
        public string ResponseFilename;

        /// <summary>
        /// Each of the four timeouts defaults to ten minutes and is copied onto the binding every
        /// time CreateProxy runs, so a change takes effect on the next call.
        /// </summary>
        public TimeSpan SendTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan CloseTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan OpenTimeout = TimeSpan.FromMinutes(10);
        public TimeSpan ReceiveTimeout = TimeSpan.FromMinutes(10);
        /// <summary>
        /// With Online false, CreateProxy requires LogMessages to be true and RequestFilename to be
        /// non-empty, otherwise it throws ConfigurationErrorsException.
        /// </summary>
        public bool LogMessages = true;
        public bool Online = true;
        /// <summary>
        /// Passed, together with ValidationHandler, to the SchemaValidationBehavior attached to
        /// every channel factory built.
        /// </summary>
        private bool _validateMessages = true;
        public Uri Uri;

        /// <summary>
        /// Write-only; the value lands in the static field, so setting it through one instance
        /// affects all of them.
        /// </summary>
        public static WebProxy TransportProxy
        {
            set { _transportProxy = value; }
        }

        /// <summary>
        /// Reads and writes the default service certificate of the shared credentials object. When
        /// ProtectionLevel is not None, CreateProxy refuses to build a channel while it is null,
        /// and once set, its subject common name becomes the expected service identity.
        /// </summary>
        public X509Certificate2 ServiceCertificate
        {
            get { return _clientCredentials.ServiceCertificate.DefaultCertificate; }
            set { _clientCredentials.ServiceCertificate.DefaultCertificate = value; }
        }

        /// <summary>
        /// Backed by the same credentials object as SetClientCertificate, so whichever of the two
        /// is used last wins.
        /// </summary>
        public X509Certificate2 ClientCertificate
        {
            get { return _clientCredentials.ClientCertificate.Certificate; }
            set { _clientCredentials.ClientCertificate.Certificate = value; }
        }

        public System.Xml.Schema.ValidationEventHandler ValidationHandler { get; set; }

        /// <summary>
        /// One credentials object per instance, reused by every channel factory CreateProxy builds;
        /// it is attached to the endpoint only when ProtectionLevel is not None.
        /// </summary>
        private readonly ClientCredentials _clientCredentials = new ClientCredentials();

        public bool ValidateMessages
        {
            get { return _validateMessages; }
            set { _validateMessages = value; }
        }

        /// <summary>
        /// Accepts the server's TLS certificate only when the platform reports no SSL policy error
        /// at all; a name mismatch or an untrusted chain makes it return false.
        /// </summary>
        public static bool OnValidationCallback(object sender, X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors errors)
        {
            return errors == System.Net.Security.SslPolicyErrors.None;
        }

        public DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request)
        {
            // ServicePointManager is process-wide, so this replaces any earlier callback for every
            // HTTPS connection in the process and stays in force for later calls; of the
            // operations here, only DeclareSalary sets it.
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(OnValidationCallback);
            SalaryDeclarationPort proxy = CreateProxy();

            try
            {
                // FormatException, InvalidOperationException and OfflineException become a null
                // result. Other failures, including MessageSecurityException, timeouts,
                // communication faults and configuration errors from CreateProxy, reach the
                // caller.
                return proxy.DeclareSalary(request);
            }
            catch (FormatException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (OfflineException e)
            {
            }

            return null;
        }

        public GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request)
        {
            SalaryDeclarationPort proxy = CreateProxy();

            try
            {
                // Unlike DeclareSalary, this method also catches MessageSecurityException and
                // turns it into null.
                return proxy.GetStatusFromDeclareSalary(request);
            }
            catch (MessageSecurityException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (FormatException e)
            {
            }
            catch (OfflineException e)
            {
            }

            return null;
        }

        public GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request)
        {
            SalaryDeclarationPort proxy = CreateProxy();

            try
            {
                return proxy.GetResultFromDeclareSalary(request);
            }
            catch (MessageSecurityException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (FormatException e)
            {
            }
            catch (OfflineException e)
            {
            }
            return null;
        }

        /// <summary>
        /// Calls GetStatusFromSynchronizeContract on the port; the overload below, taking a
        /// GetResult request type, calls GetResultFromSynchronizeContract.
        /// </summary>
        public GetStatusFromSynchronizeContractResponse GetResultFromSynchronizeContract(
            GetStatusFromSynchronizeContractRequest request)
        {
            SalaryDeclarationPort proxy = CreateProxy();

            try
            {
                return proxy.GetStatusFromSynchronizeContract(request);
            }
            catch (FormatException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (OfflineException e)
            {
            }
            return null;
        }

        /// <summary>
        /// get the result of the sychronization
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public GetResultFromSynchronizeContractResponse GetResultFromSynchronizeContract(
            GetResultFromSynchronizeContractRequest request)
        {
            SalaryDeclarationPort proxy = CreateProxy();
            try
            {
                return proxy.GetResultFromSynchronizeContract(request);
            }
            catch (MessageSecurityException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (FormatException e)
            {
            }
            catch (OfflineException e)
            {
            }
            return null;
        }

        /// <summary>
        /// Send the synchronization request
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public SynchronizeContractResponse SynchronizeContract(SynchronizeContractRequest request)
        {
            SalaryDeclarationPort proxy = CreateProxy();

            try
            {
                // MessageSecurityException is not caught here, so security failures reach the
                // caller.
                return proxy.SynchronizeContract(request);
            }
            catch (FormatException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (OfflineException e)
            {
            }

            return null;
        }

        public PingResponse Ping(PingRequest request)
        {
            // CreateProxy is wrapped as well, so missing certificates, invalid offline settings or
            // an unsupported URI scheme give null here instead of an exception.
            SalaryDeclarationPort proxy = null;
            try
            {
                proxy = CreateProxy();
            }
            catch (Exception)
            {
                return null;
            }

            try
            {
                // An unreachable endpoint (EndpointNotFoundException) also yields null in this
                // method.
                return proxy.Ping(request);
            }
            catch (EndpointNotFoundException e)
            {
            }
            catch (FormatException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (OfflineException e)
            {
            }

            return null;
        }

        public CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request)
        {
            SalaryDeclarationPort proxy = null;
            try
            {
                // As in Ping, configuration failures from CreateProxy are turned into null.
                proxy = CreateProxy();
            }
            catch (Exception)
            {
                return null;
            }

            try
            {
                return proxy.CheckInteroperability(request);
            }
            catch (EndpointNotFoundException e)
            {
            }
            catch (MessageSecurityException e)
            {
            }
            catch (InvalidOperationException e)
            {
            }
            catch (FormatException e)
            {
            }
            catch (OfflineException e)
            {
            }

            return null;
        }

        public void SetClientCertificate(StoreLocation storeLocation, StoreName storeName, X509FindType findType,
            object findValue)
        {
            // Looks the certificate up in a store and puts it on the shared credentials, replacing
            // any certificate set through ClientCertificate.
            _clientCredentials.ClientCertificate.SetCertificate(storeLocation, storeName, findType, findValue);
        }

        public void SetServiceCertificate(StoreLocation storeLocation, StoreName storeName, X509FindType findType,
            object findValue)
        {
            // Same lookup for the service certificate, replacing any value set through
            // ServiceCertificate.
            _clientCredentials.ServiceCertificate.SetDefaultCertificate(storeLocation, storeName, findType, findValue);
        }

        /// <summary>
        /// Builds a new binding, channel factory and channel from the current settings on every
        /// call; nothing is cached between operations.
        /// </summary>
        private SalaryDeclarationPort CreateProxy()
        {
            // Message protection needs both certificates; these checks run before any binding
            // work, so misconfiguration fails with ConfigurationErrorsException.
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ClientCertificate.Certificate == null)
            {
                throw new ConfigurationErrorsException("ClientCertificate not set");
            }
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ServiceCertificate.DefaultCertificate == null)
            {
                throw new ConfigurationErrorsException("ServiceCertificate not set");
            }
            // Offline mode is only accepted with logging on and a request file name; both values
            // are passed to the interceptor added below.
            if (!Online && LogMessages == false)
            {
                throw new ConfigurationErrorsException("In offline mode LogMessages has to be true");
            }
            if (!Online && LogMessages && string.IsNullOrEmpty(RequestFilename))
            {
                throw new ConfigurationErrorsException("In offline mode RequestFilename has to be provided");
            }


            // Binding elements are listed from the channel side down to the transport, which must
            // be the last element added.
            CustomBinding binding = new CustomBinding();
            binding.OpenTimeout = this.OpenTimeout;
            binding.SendTimeout = this.SendTimeout;
            binding.ReceiveTimeout = this.ReceiveTimeout;
            binding.CloseTimeout = this.CloseTimeout;

            // add text encoder
            binding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, System.Text.Encoding.UTF8));

            // log response to file
            InterceptingBindingElement saveSignEncResponseElement =
                new InterceptingBindingElement(new ElmSaveResponseInterceptor(LogMessages, ResponseFilename));
            // This interceptor sits above the security element, so on receive it sees responses
            // after WCF security processing. It writes them to ResponseFilename only when
            // LogMessages is on and the name is non-empty.
            binding.Elements.Add(saveSignEncResponseElement);
            

            // sign and encrypt
            if (ProtectionLevel != ProtectionLevel.None)
            {
                // Mutual certificate security: the client signs with its own certificate and
                // encrypts for the service certificate. The cast holds because this factory method
                // returns an asymmetric element.
                AsymmetricSecurityBindingElement securityBindingElement =
                    (AsymmetricSecurityBindingElement) SecurityBindingElement.CreateMutualCertificateBindingElement(
                        MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10);
                // The client's X.509 token is referenced through its issuer name and serial
                // number.
                securityBindingElement.InitiatorTokenParameters = new X509SecurityTokenParameters(
                    X509KeyIdentifierClauseType
                        .IssuerSerial);
                // Basic256Rsa15 means AES-256 with RSA PKCS#1 v1.5 key wrapping; the service has
                // to accept the same suite.
                securityBindingElement.DefaultAlgorithmSuite = SecurityAlgorithmSuite.Basic256Rsa15;
                // Lets the service's reply carry its signing token serialized in the message.
                securityBindingElement.AllowSerializedSigningTokenOnReply = true;
                securityBindingElement.MessageProtectionOrder = MessageProtectionOrder.SignBeforeEncrypt;
                
                // A timestamp is added to each request, and no signature confirmation is expected
                // back.
                securityBindingElement.IncludeTimestamp = true;
                securityBindingElement.RequireSignatureConfirmation = false;
                // Lax layout accepts security header elements in any order.
                securityBindingElement.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
                // Keys are used directly rather than derived from them.
                securityBindingElement.SetKeyDerivation(false);
                binding.Elements.Add(securityBindingElement);
            }

            // save request/response
            InterceptingBindingElement saveResponseElement =
                new InterceptingBindingElement(new ElmSigSaveEncInterceptor(ProtectionLevel, Online, LogMessages, RequestFilename,"SignEncResponse.xml", ClientCertificate, ServiceCertificate));
            

            // Placed between security and transport, so it handles messages in their signed and
            // encrypted form. It receives the protection level, the online and logging flags, the
            // request file name, a fixed response file name and both certificates.
            binding.Elements.Add(saveResponseElement);

            HttpTransportBindingElement transport = null;
            // Uri must be set before any call. System.Uri lowercases the scheme, so only http and
            // https pass, and anything else throws ArgumentException.
            if (Uri.Scheme.Equals("http"))
            {
                transport = new HttpTransportBindingElement();
            }
            if (Uri.Scheme.Equals("https"))
            {
                transport = new HttpsTransportBindingElement();
            }
            if (transport == null)
            {
                throw new ArgumentException("Invalid URI specified");
            }

            // Every request opens a fresh HTTP connection instead of reusing a pooled one.
            transport.KeepAliveEnabled = false;
            binding.Elements.Add(transport);

            /* Use default proxy */
            if (_transportProxy != null)
            {
                // Becomes the process-wide default, which the HTTP transport uses because the
                // binding sets no proxy of its own.
                WebRequest.DefaultWebProxy = _transportProxy;
            }
            else
            {
                // Otherwise the current default proxy authenticates with the credentials of the
                // Windows user running the process.
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }
            
            ChannelFactory<SalaryDeclarationPort> _channelFactory =
                new ChannelFactory<SalaryDeclarationPort>(binding);

            // set behaviour
            if (ProtectionLevel != ProtectionLevel.None)
            {
                // PeerTrust accepts the service certificate only if it is in the Trusted People
                // store, and revocation is not checked.
                _clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode =
                    X509CertificateValidationMode.PeerTrust;
                _clientCredentials.ServiceCertificate.Authentication.RevocationMode =
                    System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;
                ProtectionLevelBehavior protectionLevelBehavior = new ProtectionLevelBehavior(ProtectionLevel);
                // The factory's own ClientCredentials is swapped for the shared one so
                // certificates set on this instance are used; adding a second behavior of the same
                // type would throw.
                _channelFactory.Endpoint.Behaviors.Remove(typeof(ClientCredentials));
                _channelFactory.Endpoint.Behaviors.Add(_clientCredentials);
                // Enforces the signature and encryption parts set up in ProtectionLevelBehavior.
                _channelFactory.Endpoint.Behaviors.Add(protectionLevelBehavior);
            }
            
            // add Schema Validation Behavior
            _channelFactory.Endpoint.Behaviors.Add(new SchemaValidationBehavior(_validateMessages, ValidationHandler));

            // open channel 
            SalaryDeclarationPort proxy = null;

            // With a service certificate set, the expected endpoint identity is a DNS identity
            // holding its subject common name, and WCF checks the service's certificate against
            // that name.
            if (_clientCredentials.ServiceCertificate.DefaultCertificate != null)
            {
                // set identitiy to common name of service
                string commonName = GetCommonName(_clientCredentials.ServiceCertificate.DefaultCertificate);
                EndpointIdentity serviceIdentity = EndpointIdentity.CreateDnsIdentity(commonName);

                proxy = _channelFactory.CreateChannel(new EndpointAddress(Uri, serviceIdentity));
            }
            else
            {
                // Without one, the address carries no explicit identity.
                proxy = _channelFactory.CreateChannel(new EndpointAddress(this.Uri));
            }

            return proxy;
        }

        /// <summary>
        /// Takes the text between the first "CN=" and the next comma. For "CN=Alpha, O=Beta",
        /// startPos is 0+3=3 and the comma is at 8, so Substring(3, 5) gives "Alpha".
        /// </summary>
        private static string GetCommonName(X509Certificate2 certificate)
        {
            /* Get SubjectName in the form of a Distinctive Name */
            string subjectName = certificate.SubjectName.Name;

            int startPos = subjectName.IndexOf("CN=") + 3;
            int endPos = subjectName.IndexOf(",", startPos);
            // CN is the last component, so the value runs to the end of the string.
            if (endPos == -1)
            {
                endPos = subjectName.Length;
            }
            return subjectName.Substring(startPos, endPos - startPos);
        }
    }
}
