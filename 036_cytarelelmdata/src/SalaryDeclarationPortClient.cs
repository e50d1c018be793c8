namespace cytarel.elm.data {
    using System.Diagnostics;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SalaryDeclarationPortClient : System.ServiceModel.ClientBase<SalaryDeclarationPort>, SalaryDeclarationPort {
        
        public SalaryDeclarationPortClient() {
        }

        public SalaryDeclarationPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public SalaryDeclarationPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryDeclarationPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public SalaryDeclarationPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeclareSalaryResponse SalaryDeclarationPort.DeclareSalary(DeclareSalaryRequest request) {
            return base.Channel.DeclareSalary(request);
        }
        
        public ResponseContextType DeclareSalary(RequestContextType RequestContext, JobType Job, SubstitutionType Substitution, SalaryDeclarationType SalaryDeclaration, out string JobKey) {
            DeclareSalaryRequest inValue = new DeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.Job = Job;
            inValue.Substitution = Substitution;
            inValue.SalaryDeclaration = SalaryDeclaration;
            DeclareSalaryResponse retVal = ((SalaryDeclarationPort)(this)).DeclareSalary(inValue);
            JobKey = retVal.JobKey;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<DeclareSalaryResponse> DeclareSalaryAsync(DeclareSalaryRequest request) {
            return base.Channel.DeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStatusFromDeclareSalaryResponse SalaryDeclarationPort.GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request) {
            return base.Channel.GetStatusFromDeclareSalary(request);
        }
        
        public ResponseContextType GetStatusFromDeclareSalary(RequestContextType RequestContext, string JobKey, out PlausibilityStateType PlausibilityState, out bool JobFinished) {
            GetStatusFromDeclareSalaryRequest inValue = new GetStatusFromDeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.JobKey = JobKey;
            GetStatusFromDeclareSalaryResponse retVal = ((SalaryDeclarationPort)(this)).GetStatusFromDeclareSalary(inValue);
            PlausibilityState = retVal.PlausibilityState;
            JobFinished = retVal.JobFinished;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<GetStatusFromDeclareSalaryResponse> GetStatusFromDeclareSalaryAsync(GetStatusFromDeclareSalaryRequest request) {
            return base.Channel.GetStatusFromDeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResultFromDeclareSalaryResponse SalaryDeclarationPort.GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request) {
            return base.Channel.GetResultFromDeclareSalary(request);
        }
        
        public ResponseContextType GetResultFromDeclareSalary(RequestContextType RequestContext, DomainIdentificationType Domain, out SalaryResultType SalaryResult) {
            GetResultFromDeclareSalaryRequest inValue = new GetResultFromDeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.Domain = Domain;
            GetResultFromDeclareSalaryResponse retVal = ((SalaryDeclarationPort)(this)).GetResultFromDeclareSalary(inValue);
            SalaryResult = retVal.SalaryResult;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<GetResultFromDeclareSalaryResponse> GetResultFromDeclareSalaryAsync(GetResultFromDeclareSalaryRequest request) {
            return base.Channel.GetResultFromDeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeclareMonthTotalResponse SalaryDeclarationPort.DeclareMonthTotal(DeclareMonthTotalRequest request) {
            return base.Channel.DeclareMonthTotal(request);
        }
        
        public ResponseContextType DeclareMonthTotal(RequestContextType RequestContext, JobDeclareMonthTotalType JobMonthTotal, SubstitutionType Substitution, MonthTotalDeclarationType MonthTotalDeclaration, out string JobKey) {
            DeclareMonthTotalRequest inValue = new DeclareMonthTotalRequest();
            inValue.RequestContext = RequestContext;
            inValue.JobMonthTotal = JobMonthTotal;
            inValue.Substitution = Substitution;
            inValue.MonthTotalDeclaration = MonthTotalDeclaration;
            DeclareMonthTotalResponse retVal = ((SalaryDeclarationPort)(this)).DeclareMonthTotal(inValue);
            JobKey = retVal.JobKey;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<DeclareMonthTotalResponse> DeclareMonthTotalAsync(DeclareMonthTotalRequest request) {
            return base.Channel.DeclareMonthTotalAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStatusFromDeclareMonthTotalResponse SalaryDeclarationPort.GetStatusFromDeclareMonthTotal(GetStatusFromDeclareMonthTotalRequest request) {
            return base.Channel.GetStatusFromDeclareMonthTotal(request);
        }
        
        public ResponseContextType GetStatusFromDeclareMonthTotal(RequestContextType RequestContext, string JobKey, out DeclareMonthTotalPlausibilityStateType PlausibilityStateMonthTotal, out bool JobFinished) {
            GetStatusFromDeclareMonthTotalRequest inValue = new GetStatusFromDeclareMonthTotalRequest();
            inValue.RequestContext = RequestContext;
            inValue.JobKey = JobKey;
            GetStatusFromDeclareMonthTotalResponse retVal = ((SalaryDeclarationPort)(this)).GetStatusFromDeclareMonthTotal(inValue);
            PlausibilityStateMonthTotal = retVal.PlausibilityStateMonthTotal;
            JobFinished = retVal.JobFinished;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<GetStatusFromDeclareMonthTotalResponse> GetStatusFromDeclareMonthTotalAsync(GetStatusFromDeclareMonthTotalRequest request) {
            return base.Channel.GetStatusFromDeclareMonthTotalAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetResultFromDeclareMonthTotalResponse SalaryDeclarationPort.GetResultFromDeclareMonthTotal(GetResultFromDeclareMonthTotalRequest request) {
            return base.Channel.GetResultFromDeclareMonthTotal(request);
        }
        
        public ResponseContextType GetResultFromDeclareMonthTotal(RequestContextType RequestContext, DeclareMonthTotalDomainIdentificationType DomainMonthTotal, out DeclareMonthTotalSalaryResultType SalaryResultMonthTotal) {
            GetResultFromDeclareMonthTotalRequest inValue = new GetResultFromDeclareMonthTotalRequest();
            inValue.RequestContext = RequestContext;
            inValue.DomainMonthTotal = DomainMonthTotal;
            GetResultFromDeclareMonthTotalResponse retVal = ((SalaryDeclarationPort)(this)).GetResultFromDeclareMonthTotal(inValue);
            SalaryResultMonthTotal = retVal.SalaryResultMonthTotal;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<GetResultFromDeclareMonthTotalResponse> GetResultFromDeclareMonthTotalAsync(GetResultFromDeclareMonthTotalRequest request) {
            return base.Channel.GetResultFromDeclareMonthTotalAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDialogResponse SalaryDeclarationPort.GetDialog(GetDialogRequest request) {
            return base.Channel.GetDialog(request);
        }
        
        public ResponseContextType GetDialog(RequestContextType RequestContext, DomainIdentificationType Domain, out DialogType Dialog) {
            GetDialogRequest inValue = new GetDialogRequest();
            inValue.RequestContext = RequestContext;
            inValue.Domain = Domain;
            GetDialogResponse retVal = ((SalaryDeclarationPort)(this)).GetDialog(inValue);
            Dialog = retVal.Dialog;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<GetDialogResponse> GetDialogAsync(GetDialogRequest request) {
            return base.Channel.GetDialogAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReplyDialogResponse SalaryDeclarationPort.ReplyDialog(ReplyDialogRequest request) {
            return base.Channel.ReplyDialog(request);
        }
        
        public ResponseContextType ReplyDialog(RequestContextType RequestContext, DomainIdentificationType Domain, DialogMessageType[] DialogMessages, out DialogType Dialog) {
            ReplyDialogRequest inValue = new ReplyDialogRequest();
            inValue.RequestContext = RequestContext;
            inValue.Domain = Domain;
            inValue.DialogMessages = DialogMessages;
            ReplyDialogResponse retVal = ((SalaryDeclarationPort)(this)).ReplyDialog(inValue);
            Dialog = retVal.Dialog;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<ReplyDialogResponse> ReplyDialogAsync(ReplyDialogRequest request) {
            return base.Channel.ReplyDialogAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingResponse SalaryDeclarationPort.Ping(PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public void Ping(ref UserAgentType UserAgent, ref System.DateTime SystemDateTime, string MonitoringID) {
            PingRequest inValue = new PingRequest();
            inValue.UserAgent = UserAgent;
            inValue.SystemDateTime = SystemDateTime;
            inValue.MonitoringID = MonitoringID;
            PingResponse retVal = ((SalaryDeclarationPort)(this)).Ping(inValue);
            UserAgent = retVal.UserAgent;
            SystemDateTime = retVal.SystemDateTime;
        }
        
        public System.Threading.Tasks.Task<PingResponse> PingAsync(PingRequest request) {
            return base.Channel.PingAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckInteroperabilityResponse SalaryDeclarationPort.CheckInteroperability(CheckInteroperabilityRequest request) {
            return base.Channel.CheckInteroperability(request);
        }
        
        public bool CheckInteroperability(ref UserAgentType UserAgent, ref string UmlautString, decimal FirstOperand, decimal SecondOperand, ref System.DateTime SystemDateTime, string MonitoringID, out bool FirstOperandIsCorrect, out decimal AdditionResult, out decimal SubtractionResult) {
            CheckInteroperabilityRequest inValue = new CheckInteroperabilityRequest();
            inValue.UserAgent = UserAgent;
            inValue.UmlautString = UmlautString;
            inValue.FirstOperand = FirstOperand;
            inValue.SecondOperand = SecondOperand;
            inValue.SystemDateTime = SystemDateTime;
            inValue.MonitoringID = MonitoringID;
            CheckInteroperabilityResponse retVal = ((SalaryDeclarationPort)(this)).CheckInteroperability(inValue);
            UserAgent = retVal.UserAgent;
            FirstOperandIsCorrect = retVal.FirstOperandIsCorrect;
            UmlautString = retVal.UmlautString;
            AdditionResult = retVal.AdditionResult;
            SubtractionResult = retVal.SubtractionResult;
            SystemDateTime = retVal.SystemDateTime;
            return retVal.UmlautStringIsCorrect;
        }
        
        public System.Threading.Tasks.Task<CheckInteroperabilityResponse> CheckInteroperabilityAsync(CheckInteroperabilityRequest request) {
            return base.Channel.CheckInteroperabilityAsync(request);
        }
    }
}

namespace cytarel.elm.data.service {
    using System;
    using System.IO;
    using System.Linq;
    using System.Net.Security;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography.X509Certificates;
    using System.Xml.Schema;
    using cytarel.elm.data.data;
    using cytarel.elm.data.interfaces;
    using cytarel.elm.data.proxy;

    public class BrirelioConnector
    {
        private const string ThumbTestProduct = @"372D39CBB0B9D800630E2F796A06BA761B963DDC";
        private const string ThumbTestDistributor = @"C31F8D27F1EC3B85B8B6C44270852A5DCB67E7EB";
        private const string Producer = "Cytarel Schweiz AG";
        private const string Version = "2.0";

        public string DistributorUrl { get; private set; }
        public string DataExchange { get; }
        public ElmUrl TransferMode { get; }
        public bool IsProductive => TransferMode == ElmUrl.Brirelio || DistributorUrl == "http://127.0.0.1";
        private readonly IElmPlugin _plugin;

        public BrirelioConnector(IElmPlugin plugin, ElmUrl? transferMode = null)
        {
            _plugin = plugin;
            var mode = transferMode ?? _plugin.DatabaseAccess.TransferMode;
            Load(mode);
            DataExchange = plugin.DatabaseAccess.DataExchange;
            TransferMode = mode;
        }

        private void Load(ElmUrl mode)
        {
            DistributorUrl = _plugin.Config[mode];
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public UserAgentType GetUserAgent()
        {
            return GetUserAgent(_plugin);
        }

        public static UserAgentType GetUserAgent(IElmPlugin plugin)
        {
            return new UserAgentType()
            {
                Certificate = plugin.Config.AgentCertificate,
                Name = plugin.DataProvider.ProductName,
                Producer = Producer,
                Version = Version,
                StandardVersion = 5m
            };
        }

        public static string GetRequestId()
        {
            return (string.Format("{0:dd}.{0:MM}.{0:yyyy}", DateTime.Now) +
                    string.Format("{0:HH}:{0:mm}:{0:ss}", DateTime.Now)).Replace(":", "")
                       .Replace(".", "");
        }

                public ElmProxy GetProxy(ProtectionLevel protectionLevel = ProtectionLevel.EncryptAndSign, bool isStatus = true)
                {
                    var proxy = new ElmProxy
                    {
                        ProtectionLevel = protectionLevel,
                        ValidationHandler = delegate (object sender, ValidationEventArgs args)
                        {
                            throw new XmlSchemaValidationException(args.Message, args.Exception);
                        },
                        LogMessages = true,
                        Online = !DistributorUrl.Equals("http://127.0.0.1"),
                        RequestFilename = Path.Combine(DataExchange, "request.xml"),
                        ResponseFilename = Path.Combine(DataExchange, isStatus ? "response_status.xml" : "response_send.xml")
                    };
                    ConfigureCertificates(proxy);
                    proxy.Uri = new UriBuilder(DistributorUrl).Uri;
                    return proxy;
                }

        private void ConfigureCertificates(ElmProxy proxy)
        {
            var clientStore = _plugin.DataProvider.ClientCertificateStore;

            if (IsProductive)
            {
                proxy.SetClientCertificate(
                    clientStore,
                    StoreName.My,
                    X509FindType.FindByThumbprint,
                    _plugin.Config.ProductFingerprint);
                proxy.SetServiceCertificate(
                    StoreLocation.CurrentUser,
                    StoreName.TrustedPeople,
                    X509FindType.FindByThumbprint,
                    _plugin.Config.DistributorFingerprint);
            }
            else
            {
                proxy.SetClientCertificate(
                    clientStore,
                    StoreName.My,
                    X509FindType.FindByThumbprint,
                    ThumbTestProduct);
                proxy.SetServiceCertificate(
                    StoreLocation.CurrentUser,
                    StoreName.TrustedPeople,
                    X509FindType.FindByThumbprint,
                    ThumbTestDistributor);
            }
        }
    }
}

namespace cytarel.elm.data.proxy {
    using System;
    using System.Configuration;
    using System.IO;
    using System.IO.MemoryMappedFiles;
    using System.Linq;
    using System.Net;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.ServiceModel.Description;
    using System.ServiceModel.Security;
    using System.ServiceModel.Security.Tokens;
    using System.Text;
    using System.Xml.Schema;
    using cytarel.elm.data.proxy.messageinterceptor;
    using Brirelio.Elm.Transmitter.MessageInterceptor;
    using ElmSaveResponseInterceptor = Brirelio.Elm.Transmitter.ElmSaveResponseInterceptor;
    using OfflineException = Brirelio.Elm.Transmitter.OfflineException;
    using ProtectionLevelBehavior = Brirelio.Elm.Transmitter.ProtectionLevelBehavior;

    /// <summary>
    /// Dieser Typ stellt den Aufruf beim SSD Verteiler bereit
    /// </summary>
    public class ElmProxy
    {
        private static WebProxy _transportProxy;

        private readonly ClientCredentials _clientCredentials = new ClientCredentials();

        /// <summary>
        /// Schließt das Verbindungs-Timeout zum Dienst
        /// </summary>
        public TimeSpan CloseTimeout { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Betreibt das Protokollieren der Nachrichten
        /// </summary>
        public bool LogMessages { get; set; } = true;

        /// <summary>
        /// Realisiert die Re-Implementation des Proxys zur Unterstützung der Offline-Verarbeitung
        /// </summary>
        public bool Online { get; set; } = true;

        /// <summary>
        /// Bestimmt, ob die Signaturen und die Verschlüsselung verwendet werden sollen
        /// </summary>
        public ProtectionLevel ProtectionLevel { get; set; }

        /// <summary>
        /// Beginnt das Verbindungs-Timeout zum Dienst
        /// </summary>
        public TimeSpan OpenTimeout { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Empfangs-Timeout zum Dienst
        /// </summary>
        public TimeSpan ReceiveTimeout { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Sende-Timeout zum Dienst
        /// </summary>
        public TimeSpan SendTimeout { get; set; } = TimeSpan.FromMinutes(10);

        /// <summary>
        /// Erhält die "Name of the file" ab der Anfragen-Datei
        /// </summary>
        public string RequestFilename { get; set; }

        /// <summary>
        /// Erhält die "Name of the file" ab der Datei als Antwort
        /// </summary>
        public string ResponseFilename { get; set; }

        /// <summary>
        /// Erhält die "Uri" des Dienstes
        /// </summary>
        public Uri Uri { get; set; }

        /// <summary>
        /// Erhält die Parameter zur Verbindung mit einem HTTP-Proxy
        /// </summary>
        public static WebProxy TransportProxy
        {
            set
            {
                _transportProxy = value;
            }
        }

        /// <summary>
        /// Zertifikat des Dienstes
        /// </summary>
        public X509Certificate2 ServiceCertificate
        {
            get => _clientCredentials.ServiceCertificate.DefaultCertificate;
            set => _clientCredentials.ServiceCertificate.DefaultCertificate = value;
        }

        /// <summary>
        /// Zertifikat des Clients
        /// </summary>
        public X509Certificate2 ClientCertificate
        {
            get => _clientCredentials.ClientCertificate.Certificate;
            set => _clientCredentials.ClientCertificate.Certificate = value;
        }

        /// <summary>
        /// Behandelt Fehler der Schema-Validierung
        /// </summary>
        public ValidationEventHandler ValidationHandler { get; set; }

        /// <summary>
        /// Schließt das Schema mit Benutzerdefinierten Regeln oder nicht
        /// </summary>
        public bool ValidateMessages { get; set; }

        /// <summary>
        /// Prüft das Serverzertifikat der HTTPS-Verbindung
        /// </summary>
        /// <returns>true, wenn keine Fehler bei der Zertifikatsprüfung aufgetreten sind</returns>
        public static bool OnValidationCallback(object sender, X509Certificate cert,
            X509Chain chain, SslPolicyErrors errors)
        {
          return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Übermittelt die Lohndeklaration an den Verteiler
        /// </summary>
        public DeclareSalaryResponse? DeclareSalary(DeclareSalaryRequest request)
        {
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(OnValidationCallback);
            var proxy = CreateProxy();
            try
            {
                return proxy.DeclareSalary(request);
            }
            catch (InvalidOperationException e)
            {
                throw new MessageSecurityException("Fehler bei der Nachrichtensicherheitsüberprüfung.");
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Fragt den Status der Lohndeklaration ab
        /// </summary>
        public GetStatusFromDeclareSalaryResponse? GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetStatusFromDeclareSalary(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Holt das Ergebnis der Lohndeklaration ab
        /// </summary>
        public GetResultFromDeclareSalaryResponse? GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetResultFromDeclareSalary(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Holt den Dialog ab
        /// </summary>
        public GetDialogResponse? GetDialogMsg(GetDialogRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetDialog(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Beantwortet den Dialog
        /// </summary>
        public ReplyDialogResponse? ReplyDialogMsg(ReplyDialogRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.ReplyDialog(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Sendet eine Ping-Anfrage an den Verteiler
        /// </summary>
        public PingResponse? Ping(PingRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.Ping(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Prüft die Interoperabilität mit dem Verteiler
        /// </summary>
        public CheckInteroperabilityResponse? CheckInteroperability(CheckInteroperabilityRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.CheckInteroperability(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Setzt das Signatur-Zertifikat für den Client
        /// </summary>
        public void SetClientCertificate(StoreLocation storeLocation, StoreName storeName,
          X509FindType findType, object findValue)
        {
            _clientCredentials.ClientCertificate.SetCertificate(storeLocation, storeName, findType, findValue);
        }

        /// <summary>
        /// Setzt das Zertifikat des Dienstes
        /// </summary>
        public void SetServiceCertificate(StoreLocation storeLocation, StoreName storeName,
            X509FindType findType, object findValue)
        {
            _clientCredentials.ServiceCertificate.SetDefaultCertificate(storeLocation, storeName, findType, findValue);
        }

        /// <summary>
        /// Erstellt Binding und Kanal zum Dienst
        /// </summary>
        private SalaryDeclarationPort CreateProxy()
        {
            CheckParameterIntegrity();
            var elmBinding = new CustomBinding
            {
                OpenTimeout = OpenTimeout,
                SendTimeout = SendTimeout,
                ReceiveTimeout = ReceiveTimeout,
                CloseTimeout = CloseTimeout
            };

            elmBinding.Elements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));

            var responseHandler = new InterceptingBindingElement(new ElmSaveResponseInterceptor(LogMessages, ResponseFilename));
            elmBinding.Elements.Add(responseHandler);

            if (ProtectionLevel != ProtectionLevel.None)
            {
                var securityBindingElement = (AsymmetricSecurityBindingElement)SecurityBindingElement.CreateMutualCertificateBindingElement(MessageSecurityVersion.WSSecurity10WSTrust13WSSecureConversation13WSSecurityPolicy12BasicSecurityProfile10);
                securityBindingElement.InitiatorTokenParameters = new X509SecurityTokenParameters(X509KeyIdentifierClauseType.IssuerSerial);
                securityBindingElement.DefaultAlgorithmSuite = SecurityAlgorithmSuite.Basic256Rsa15;
                securityBindingElement.AllowSerializedSigningTokenOnReply = true;
                securityBindingElement.MessageProtectionOrder = MessageProtectionOrder.SignBeforeEncrypt;
                securityBindingElement.IncludeTimestamp = true;
                securityBindingElement.RequireSignatureConfirmation = false;
                securityBindingElement.SecurityHeaderLayout = SecurityHeaderLayout.Lax;
                securityBindingElement.SetKeyDerivation(false);

                elmBinding.Elements.Add(securityBindingElement);
            }

            var encryption = new InterceptingBindingElement(new ElmSigSaveEncInterceptor(ProtectionLevel, Online,
                LogMessages, RequestFilename, "SignEncResponse.xml", ClientCertificate, ServiceCertificate));
            elmBinding.Elements.Add(encryption);
            HttpTransportBindingElement? transport = null;
            if (Uri.Scheme.Equals("http"))
            {
                transport = new HttpTransportBindingElement
                {
                    MaxReceivedMessageSize = 214743647
                };
            }

            if (Uri.Scheme.Equals("https"))
            {
                transport = new HttpsTransportBindingElement();

                transport.MaxReceivedMessageSize = 214743647;
            }

            if (transport == null)
            {
                throw new ArgumentException("Invalid URI specified");
            }
            transport.KeepAliveEnabled = false;

            elmBinding.Elements.Add(transport);

            if (_transportProxy != null)
            {
                WebRequest.DefaultWebProxy = _transportProxy;
            }
            else
            {
                WebRequest.DefaultWebProxy.Credentials = CredentialCache.DefaultCredentials;
            }

            var factory = new ChannelFactory<SalaryDeclarationPort>(elmBinding);

            if (ProtectionLevel != ProtectionLevel.None)
            {
                _clientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.PeerTrust;
                _clientCredentials.ServiceCertificate.Authentication.RevocationMode = X509RevocationMode.NoCheck;
                var protectionLevelBehavior = new ProtectionLevelBehavior(ProtectionLevel);
                factory.Endpoint.Behaviors.Remove(typeof(ClientCredentials));
                factory.Endpoint.Behaviors.Add(_clientCredentials);
                factory.Endpoint.Behaviors.Add(protectionLevelBehavior);
            }

            factory.Endpoint.Behaviors.Add(new SchemaValidationBehavior(_validateMessages, ValidationHandler));

            SalaryDeclarationPort proxy;
            // take commonName from certificate
            if (_clientCredentials.ServiceCertificate.DefaultCertificate != null)
            {
                string commonName = GetCommonName(_clientCredentials.ServiceCertificate.DefaultCertificate);
                proxy = factory.CreateChannel(new EndpointAddress(Uri,
                    EndpointIdentity.CreateDnsIdentity(commonName), new AddressHeader[0]));
            }
            else
            {
                proxy = factory.CreateChannel(new EndpointAddress(Uri, new AddressHeader[0]));
            }
            return proxy;
        }

        /// <summary>
        /// Beantwortet den Dialog
        /// </summary>
        public ReplyDialogResponse? ReplyDialog(ReplyDialogRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.ReplyDialog(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        /// <summary>
        /// Prüft die Konfiguration vor dem Versenden
        /// </summary>
        private void CheckParameterIntegrity()
        {
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ClientCertificate.Certificate == null)
            {
                throw new ConfigurationErrorsException("ClientCertificate not set");
            }
            if (ProtectionLevel != ProtectionLevel.None && _clientCredentials.ServiceCertificate.DefaultCertificate == null)
            {
                throw new ConfigurationErrorsException("ServiceCertificate not set");
            }
            if (!Online && !LogMessages)
            {
                throw new ConfigurationErrorsException("In offline mode LogMessages has to be true");
            }
            if (!Online && LogMessages && string.IsNullOrEmpty(RequestFilename))
            {
                throw new ConfigurationErrorsException("In offline mode RequestFilename has to be provided");
            }
        }

        /// <summary>
        /// Ermittelt den Common Name aus dem Subject des Zertifikats
        /// </summary>
        private static string GetCommonName(X509Certificate2 certificate)
        {
            string subject = certificate.SubjectName.Name;
            int start = subject.IndexOf("CN=", StringComparison.Ordinal) + 3;
            int end = subject.IndexOf(",", start, StringComparison.Ordinal);
            if (end == -1)
            {
                end = subject.Length;
            }
            return subject.Substring(start, end - start);
        }

        /// <summary>
        /// Prüft die Eigenschaften zur Antwort- oder Anfragen-Datei
        /// </summary>
        /// <param name="isResponse">Schalter zum Ausführen der Verzeichnis-Suche
        /// der Antwort/Anfrage</param>
        /// <returns>Gibt das letzte Element der Auflistung (Anfragen/Antworten) zurück.</returns>
        public string? GetGeneratedXmlFile(bool isResponse)
        {
            string baseName = isResponse ? ResponseFilename : RequestFilename;
            string directory = Path.GetDirectoryName(baseName) ?? string.Empty;
            string withoutExtension = Path.GetFileNameWithoutExtension(baseName);
            var files = new DirectoryInfo(directory)
                .GetFiles(withoutExtension + "*.xml", SearchOption.TopDirectoryOnly)
                .OrderBy(f => f.CreationTime).ToList();
            if (files.Count > 0)
            {
                return files[files.Count - 1].FullName;
            }

            MemoryMappedFile mmf = null;
            MemoryMappedViewAccessor accessor = null;
            try
            {
                mmf = MemoryMappedFile.OpenExisting("SharedMemForRequestFileFullPath");
                if (mmf != null)
                {
                    accessor = mmf.CreateViewAccessor();
                    if (accessor != null)
                    {
                        int fileFullPathLen = accessor.ReadInt32(0);
                        if(fileFullPathLen > 0)
                        {
                            byte[] arrByteFileFullPath = new byte[fileFullPathLen];
                            accessor.ReadArray(4, arrByteFileFullPath, 0, fileFullPathLen);
                            string requestFileFullPath = Encoding.UTF8.GetString(arrByteFileFullPath);
                            accessor.Write(0, 0);
                            byte[] arrByte = new byte[fileFullPathLen];
                            accessor.WriteArray(4, arrByte, 0, fileFullPathLen);
                            return requestFileFullPath;
                        }
                    }
                }
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            finally
            {
                accessor?.Dispose();
                mmf?.Dispose();
            }
            return null;
        }

        /// <summary>
        /// Holt den Dialog ab
        /// </summary>
        public GetDialogResponse? GetDialog(GetDialogRequest request)
        {
            var proxy = CreateProxy();
            try
            {
                return proxy.GetDialog(request);
            }
            catch (OfflineException ex)
            {
            }

            return null;
        }

        private bool _validateMessages = true;

    }
}
