namespace Brirelio.Elm.Transmitter {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromSynchronizeContract", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class GetStatusFromSynchronizeContractRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.RequestContextType RequestContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public string JobKey;
        
        public GetStatusFromSynchronizeContractRequest() {
        }
        
        public GetStatusFromSynchronizeContractRequest(Brirelio.Elm.Transmitter.RequestContextType RequestContext, string JobKey) {
            this.RequestContext = RequestContext;
            this.JobKey = JobKey;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromSynchronizeContractResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class GetStatusFromSynchronizeContractResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.ResponseContextType ResponseContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.PlausibilityStateType PlausibilityState;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public bool JobFinished;
        
        public GetStatusFromSynchronizeContractResponse() {
        }
        
        public GetStatusFromSynchronizeContractResponse(Brirelio.Elm.Transmitter.ResponseContextType ResponseContext, Brirelio.Elm.Transmitter.PlausibilityStateType PlausibilityState, bool JobFinished) {
            this.ResponseContext = ResponseContext;
            this.PlausibilityState = PlausibilityState;
            this.JobFinished = JobFinished;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromSynchronizeContract", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class GetResultFromSynchronizeContractRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.RequestContextType RequestContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.DomainIdentificationType Domain;
        
        public GetResultFromSynchronizeContractRequest() {
        }
        
        public GetResultFromSynchronizeContractRequest(Brirelio.Elm.Transmitter.RequestContextType RequestContext, Brirelio.Elm.Transmitter.DomainIdentificationType Domain) {
            this.RequestContext = RequestContext;
            this.Domain = Domain;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromSynchronizeContractResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class GetResultFromSynchronizeContractResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.ResponseContextType ResponseContext;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
        public Brirelio.Elm.Transmitter.SalaryResultType SalaryResult;
        
        public GetResultFromSynchronizeContractResponse() {
        }
        
        public GetResultFromSynchronizeContractResponse(Brirelio.Elm.Transmitter.ResponseContextType ResponseContext, Brirelio.Elm.Transmitter.SalaryResultType SalaryResult) {
            this.ResponseContext = ResponseContext;
            this.SalaryResult = SalaryResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Ping", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class PingRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
        public System.DateTime SystemDateTime;
        
        public PingRequest() {
        }
        
        public PingRequest(System.DateTime SystemDateTime) {
            this.SystemDateTime = SystemDateTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PingResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class PingResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
        public System.DateTime SystemDateTime;
        
        public PingResponse() {
        }
        
        public PingResponse(System.DateTime SystemDateTime) {
            this.SystemDateTime = SystemDateTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckInteroperability", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class CheckInteroperabilityRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
        public string UmlautString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=1)]
        public decimal FirstOperand;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=2)]
        public decimal SecondOperand;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=3)]
        public System.DateTime SystemDateTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=4)]
        public string MonitoringID;
        
        public CheckInteroperabilityRequest() {
        }
        
        public CheckInteroperabilityRequest(string UmlautString, decimal FirstOperand, decimal SecondOperand, System.DateTime SystemDateTime, string MonitoringID) {
            this.UmlautString = UmlautString;
            this.FirstOperand = FirstOperand;
            this.SecondOperand = SecondOperand;
            this.SystemDateTime = SystemDateTime;
            this.MonitoringID = MonitoringID;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckInteroperabilityResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public partial class CheckInteroperabilityResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=0)]
        public bool UmlautStringIsCorrect;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=1)]
        public bool FirstOperandIsCorrect;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=2)]
        public string UmlautString;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=3)]
        public decimal AdditionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=4)]
        public decimal SubtractionResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes", Order=5)]
        public System.DateTime SystemDateTime;
        
        public CheckInteroperabilityResponse() {
        }
        
        public CheckInteroperabilityResponse(bool UmlautStringIsCorrect, bool FirstOperandIsCorrect, string UmlautString, decimal AdditionResult, decimal SubtractionResult, System.DateTime SystemDateTime) {
            this.UmlautStringIsCorrect = UmlautStringIsCorrect;
            this.FirstOperandIsCorrect = FirstOperandIsCorrect;
            this.UmlautString = UmlautString;
            this.AdditionResult = AdditionResult;
            this.SubtractionResult = SubtractionResult;
            this.SystemDateTime = SystemDateTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SalaryDeclarationPortClient : System.ServiceModel.ClientBase<Brirelio.Elm.Transmitter.SalaryDeclarationPort>, Brirelio.Elm.Transmitter.SalaryDeclarationPort {
        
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
        Brirelio.Elm.Transmitter.DeclareSalaryResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.DeclareSalary(Brirelio.Elm.Transmitter.DeclareSalaryRequest request) {
            return base.Channel.DeclareSalary(request);
        }

        public Brirelio.Elm.Transmitter.ResponseContextType DeclareSalary(Brirelio.Elm.Transmitter.RequestContextType RequestContext, Brirelio.Elm.Transmitter.JobType Job, Brirelio.Elm.Transmitter.SubstitutionType Substitution, Brirelio.Elm.Transmitter.SalaryDeclarationType SalaryDeclaration, out string JobKey) {
            Brirelio.Elm.Transmitter.DeclareSalaryRequest inValue = new Brirelio.Elm.Transmitter.DeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.Job = Job;
            inValue.Substitution = Substitution;
            inValue.SalaryDeclaration = SalaryDeclaration;
            Brirelio.Elm.Transmitter.DeclareSalaryResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).DeclareSalary(inValue);
            JobKey = retVal.JobKey;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.DeclareSalaryResponse> DeclareSalaryAsync(Brirelio.Elm.Transmitter.DeclareSalaryRequest request) {
            return base.Channel.DeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.GetStatusFromDeclareSalary(Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryRequest request) {
            return base.Channel.GetStatusFromDeclareSalary(request);
        }
        
        public Brirelio.Elm.Transmitter.ResponseContextType GetStatusFromDeclareSalary(Brirelio.Elm.Transmitter.RequestContextType RequestContext, string JobKey, out Brirelio.Elm.Transmitter.PlausibilityStateType PlausibilityState, out bool JobFinished) {
            Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryRequest inValue = new Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.JobKey = JobKey;
            Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).GetStatusFromDeclareSalary(inValue);
            PlausibilityState = retVal.PlausibilityState;
            JobFinished = retVal.JobFinished;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryResponse> GetStatusFromDeclareSalaryAsync(Brirelio.Elm.Transmitter.GetStatusFromDeclareSalaryRequest request) {
            return base.Channel.GetStatusFromDeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.GetResultFromDeclareSalary(Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryRequest request) {
            return base.Channel.GetResultFromDeclareSalary(request);
        }
        
        public Brirelio.Elm.Transmitter.ResponseContextType GetResultFromDeclareSalary(Brirelio.Elm.Transmitter.RequestContextType RequestContext, Brirelio.Elm.Transmitter.DomainIdentificationType Domain, out Brirelio.Elm.Transmitter.SalaryResultType SalaryResult) {
            Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryRequest inValue = new Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryRequest();
            inValue.RequestContext = RequestContext;
            inValue.Domain = Domain;
            Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).GetResultFromDeclareSalary(inValue);
            SalaryResult = retVal.SalaryResult;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryResponse> GetResultFromDeclareSalaryAsync(Brirelio.Elm.Transmitter.GetResultFromDeclareSalaryRequest request) {
            return base.Channel.GetResultFromDeclareSalaryAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.SynchronizeContractResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.SynchronizeContract(Brirelio.Elm.Transmitter.SynchronizeContractRequest request) {
            return base.Channel.SynchronizeContract(request);
        }
        
        public Brirelio.Elm.Transmitter.ResponseContextType SynchronizeContract(Brirelio.Elm.Transmitter.RequestContextType RequestContext, Brirelio.Elm.Transmitter.JobType Job, Brirelio.Elm.Transmitter.SubstitutionType Substitution, Brirelio.Elm.Transmitter.SalaryDeclarationType SalaryDeclaration, out string JobKey) {
            Brirelio.Elm.Transmitter.SynchronizeContractRequest inValue = new Brirelio.Elm.Transmitter.SynchronizeContractRequest();
            inValue.RequestContext = RequestContext;
            inValue.Job = Job;
            inValue.Substitution = Substitution;
            inValue.SalaryDeclaration = SalaryDeclaration;
            Brirelio.Elm.Transmitter.SynchronizeContractResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).SynchronizeContract(inValue);
            JobKey = retVal.JobKey;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.SynchronizeContractResponse> SynchronizeContractAsync(Brirelio.Elm.Transmitter.SynchronizeContractRequest request) {
            return base.Channel.SynchronizeContractAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.GetStatusFromSynchronizeContract(Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractRequest request) {
            return base.Channel.GetStatusFromSynchronizeContract(request);
        }
        
        public Brirelio.Elm.Transmitter.ResponseContextType GetStatusFromSynchronizeContract(Brirelio.Elm.Transmitter.RequestContextType RequestContext, string JobKey, out Brirelio.Elm.Transmitter.PlausibilityStateType PlausibilityState, out bool JobFinished) {
            Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractRequest inValue = new Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractRequest();
            inValue.RequestContext = RequestContext;
            inValue.JobKey = JobKey;
            Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).GetStatusFromSynchronizeContract(inValue);
            PlausibilityState = retVal.PlausibilityState;
            JobFinished = retVal.JobFinished;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractResponse> GetStatusFromSynchronizeContractAsync(Brirelio.Elm.Transmitter.GetStatusFromSynchronizeContractRequest request) {
            return base.Channel.GetStatusFromSynchronizeContractAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.GetResultFromSynchronizeContract(Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractRequest request) {
            return base.Channel.GetResultFromSynchronizeContract(request);
        }
        
        public Brirelio.Elm.Transmitter.ResponseContextType GetResultFromSynchronizeContract(Brirelio.Elm.Transmitter.RequestContextType RequestContext, Brirelio.Elm.Transmitter.DomainIdentificationType Domain, out Brirelio.Elm.Transmitter.SalaryResultType SalaryResult) {
            Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractRequest inValue = new Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractRequest();
            inValue.RequestContext = RequestContext;
            inValue.Domain = Domain;
            Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).GetResultFromSynchronizeContract(inValue);
            SalaryResult = retVal.SalaryResult;
            return retVal.ResponseContext;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractResponse> GetResultFromSynchronizeContractAsync(Brirelio.Elm.Transmitter.GetResultFromSynchronizeContractRequest request) {
            return base.Channel.GetResultFromSynchronizeContractAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.PingResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.Ping(Brirelio.Elm.Transmitter.PingRequest request) {
            return base.Channel.Ping(request);
        }
        
        public void Ping(ref System.DateTime SystemDateTime) {
            Brirelio.Elm.Transmitter.PingRequest inValue = new Brirelio.Elm.Transmitter.PingRequest();
            inValue.SystemDateTime = SystemDateTime;
            Brirelio.Elm.Transmitter.PingResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).Ping(inValue);
            SystemDateTime = retVal.SystemDateTime;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.PingResponse> PingAsync(Brirelio.Elm.Transmitter.PingRequest request) {
            return base.Channel.PingAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Brirelio.Elm.Transmitter.CheckInteroperabilityResponse Brirelio.Elm.Transmitter.SalaryDeclarationPort.CheckInteroperability(Brirelio.Elm.Transmitter.CheckInteroperabilityRequest request) {
            return base.Channel.CheckInteroperability(request);
        }
        
        public bool CheckInteroperability(ref string UmlautString, decimal FirstOperand, decimal SecondOperand, ref System.DateTime SystemDateTime, string MonitoringID, out bool FirstOperandIsCorrect, out decimal AdditionResult, out decimal SubtractionResult) {
            Brirelio.Elm.Transmitter.CheckInteroperabilityRequest inValue = new Brirelio.Elm.Transmitter.CheckInteroperabilityRequest();
            inValue.UmlautString = UmlautString;
            inValue.FirstOperand = FirstOperand;
            inValue.SecondOperand = SecondOperand;
            inValue.SystemDateTime = SystemDateTime;
            inValue.MonitoringID = MonitoringID;
            Brirelio.Elm.Transmitter.CheckInteroperabilityResponse retVal = ((Brirelio.Elm.Transmitter.SalaryDeclarationPort)(this)).CheckInteroperability(inValue);
            FirstOperandIsCorrect = retVal.FirstOperandIsCorrect;
            UmlautString = retVal.UmlautString;
            AdditionResult = retVal.AdditionResult;
            SubtractionResult = retVal.SubtractionResult;
            SystemDateTime = retVal.SystemDateTime;
            return retVal.UmlautStringIsCorrect;
        }
        
        public System.Threading.Tasks.Task<Brirelio.Elm.Transmitter.CheckInteroperabilityResponse> CheckInteroperabilityAsync(Brirelio.Elm.Transmitter.CheckInteroperabilityRequest request) {
            return base.Channel.CheckInteroperabilityAsync(request);
        }
    }
}
