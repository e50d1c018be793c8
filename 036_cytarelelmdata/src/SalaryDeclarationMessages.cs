/*
 * Defines the wrapped WCF message contracts for two parallel flows, one declaring a salary and one
 * declaring a month total. Each flow is made of three request/response pairs: submit, status and
 * result. The submit request bundles a request context, a job part, a substitution and the
 * declaration. Its response returns a JobKey string, which has the same element name and type as
 * the JobKey sent in the status request. The status response reports a plausibility state and a
 * JobFinished flag, while the result request names its target by a domain identification. Every
 * contract wraps its body in an element named after the operation, and every body member sits in
 * one shared container namespace in Order sequence.
 */
namespace cytarel.elm.data {

    // Message contracts of the declaration and month-total operations of SalaryDeclarationPort (sd/20200220).

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareSalaryRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public JobType Job;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public SubstitutionType Substitution;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public SalaryDeclarationType SalaryDeclaration;

        /// <summary>
        /// Public parameterless constructor through which the serializer creates an empty request
        /// before filling the public fields. Each of the four members starts at its default value
        /// until it is read from the message. Removing this constructor or making it non-public
        /// would stop XmlSerializer from handling the type.
        /// </summary>
        public DeclareSalaryRequest() {
        }

        /// <summary>
        /// Convenience constructor for building an outgoing request. The wire order of the body
        /// elements comes from the Order values 0 to 3 on the fields, not from this parameter list.
        /// Reordering the parameters therefore changes nothing on the wire, but editing an Order
        /// value does.
        /// </summary>
        public DeclareSalaryRequest(RequestContextType RequestContext, JobType Job, SubstitutionType Substitution, SalaryDeclarationType SalaryDeclaration) {
            // Each argument is stored exactly as passed, with no validation, so passing null
            // simply leaves that member null.
            this.RequestContext = RequestContext;
            this.Job = Job;
            // Substitution sits at Order 2, between Job and SalaryDeclaration, which is the same
            // position it holds in DeclareMonthTotalRequest.
            this.Substitution = Substitution;
            // The body element name is taken from the field name, because neither attribute sets
            // an explicit name. Renaming this field, or any other contract field, changes the XML
            // element the service sees.
            this.SalaryDeclaration = SalaryDeclaration;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareSalaryResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public string JobKey;

        /// <summary>
        /// Empty instance for the deserializer. ResponseContext and JobKey stay at their defaults
        /// until the incoming response fills them.
        /// </summary>
        public DeclareSalaryResponse() {
        }

        /// <summary>
        /// The JobKey field has the same element name and string type as
        /// GetStatusFromDeclareSalaryRequest.JobKey. Its value can therefore be handed straight to
        /// a status query for the same job.
        /// </summary>
        public DeclareSalaryResponse(ResponseContextType ResponseContext, string JobKey) {
            this.ResponseContext = ResponseContext;
            // The string is stored unchecked, so an empty or null key passes through this
            // constructor unchanged.
            this.JobKey = JobKey;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareSalaryRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public string JobKey;

        /// <summary>
        /// Created empty by the serializer when the status query is received. JobKey stays null
        /// until it is read.
        /// </summary>
        public GetStatusFromDeclareSalaryRequest() {
        }

        /// <summary>
        /// Pairs the caller's context with the key returned by DeclareSalaryResponse. Nothing here
        /// checks that the key came from that response or is non-empty.
        /// </summary>
        public GetStatusFromDeclareSalaryRequest(RequestContextType RequestContext, string JobKey) {
            this.RequestContext = RequestContext;
            // JobKey is at Order 1, after the request context, which matches the position of
            // JobKey in DeclareSalaryResponse.
            this.JobKey = JobKey;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareSalaryResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public PlausibilityStateType PlausibilityState;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public bool JobFinished;

        /// <summary>
        /// Deserialization starts from this constructor. JobFinished is a bool, so a freshly
        /// created response reads as false, meaning not finished, until the element is read.
        /// </summary>
        public GetStatusFromDeclareSalaryResponse() {
        }

        /// <summary>
        /// PlausibilityState and JobFinished are independent fields. Nothing in this type ties a
        /// finished job to any particular plausibility state, so both need to be checked.
        /// </summary>
        public GetStatusFromDeclareSalaryResponse(ResponseContextType ResponseContext, PlausibilityStateType PlausibilityState, bool JobFinished) {
            this.ResponseContext = ResponseContext;
            this.PlausibilityState = PlausibilityState;
            // JobFinished sits at Order 2 here, and it keeps the same name and position in the
            // month total status response.
            this.JobFinished = JobFinished;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareSalary", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetResultFromDeclareSalaryRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public DomainIdentificationType Domain;

        /// <summary>
        /// Empty instance for the serializer. Domain stays at its default until it is read.
        /// </summary>
        public GetResultFromDeclareSalaryRequest() {
        }

        /// <summary>
        /// Unlike the status query, the result query does not carry the JobKey string at all. It
        /// identifies its target through a DomainIdentificationType.
        /// </summary>
        public GetResultFromDeclareSalaryRequest(RequestContextType RequestContext, DomainIdentificationType Domain) {
            this.RequestContext = RequestContext;
            // Domain is stored as given, with no check against any earlier declare or status
            // exchange.
            this.Domain = Domain;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareSalaryResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetResultFromDeclareSalaryResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public SalaryResultType SalaryResult;

        /// <summary>
        /// Empty instance used when the result message is read. SalaryResult stays at its default
        /// until then.
        /// </summary>
        public GetResultFromDeclareSalaryResponse() {
        }

        /// <summary>
        /// Carries a SalaryResultType under the element name SalaryResult, at Order 1 after the
        /// response context.
        /// </summary>
        public GetResultFromDeclareSalaryResponse(ResponseContextType ResponseContext, SalaryResultType SalaryResult) {
            this.ResponseContext = ResponseContext;
            this.SalaryResult = SalaryResult;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareMonthTotal", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareMonthTotalRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public JobDeclareMonthTotalType JobMonthTotal;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public SubstitutionType Substitution;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public MonthTotalDeclarationType MonthTotalDeclaration;

        /// <summary>
        /// Same empty-construction role as the DeclareSalaryRequest constructor, with all four
        /// members at their defaults.
        /// </summary>
        public DeclareMonthTotalRequest() {
        }

        /// <summary>
        /// Month total counterpart of DeclareSalaryRequest. JobDeclareMonthTotalType and
        /// MonthTotalDeclarationType take the places of JobType and SalaryDeclarationType.
        /// RequestContextType and SubstitutionType are shared by both flows.
        /// </summary>
        public DeclareMonthTotalRequest(RequestContextType RequestContext, JobDeclareMonthTotalType JobMonthTotal, SubstitutionType Substitution, MonthTotalDeclarationType MonthTotalDeclaration) {
            this.RequestContext = RequestContext;
            // The job part is sent under the element name JobMonthTotal rather than Job. A message
            // built for one flow therefore does not match the body shape of the other.
            this.JobMonthTotal = JobMonthTotal;
            this.Substitution = Substitution;
            // MonthTotalDeclaration takes Order 3, the slot that SalaryDeclaration holds in the
            // salary request.
            this.MonthTotalDeclaration = MonthTotalDeclaration;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeclareMonthTotalResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class DeclareMonthTotalResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public string JobKey;

        /// <summary>
        /// Empty instance for the deserializer. JobKey stays null until it is read.
        /// </summary>
        public DeclareMonthTotalResponse() {
        }

        /// <summary>
        /// Same shape as DeclareSalaryResponse: a response context at Order 0 and a JobKey string
        /// at Order 1, under the same element name.
        /// </summary>
        public DeclareMonthTotalResponse(ResponseContextType ResponseContext, string JobKey) {
            this.ResponseContext = ResponseContext;
            // Only the wrapper element name distinguishes this response from the salary one,
            // because the body members are identical in name, type and order.
            this.JobKey = JobKey;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareMonthTotal", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareMonthTotalRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public string JobKey;

        /// <summary>
        /// Created empty when a month total status query is received.
        /// </summary>
        public GetStatusFromDeclareMonthTotalRequest() {
        }

        /// <summary>
        /// JobKey has the same element name and type as DeclareMonthTotalResponse.JobKey, so that
        /// value fits here directly.
        /// </summary>
        public GetStatusFromDeclareMonthTotalRequest(RequestContextType RequestContext, string JobKey) {
            this.RequestContext = RequestContext;
            // The key is stored unchecked. The contract itself does not stop a salary-flow key
            // from being placed here.
            this.JobKey = JobKey;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetStatusFromDeclareMonthTotalResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetStatusFromDeclareMonthTotalResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public DeclareMonthTotalPlausibilityStateType PlausibilityStateMonthTotal;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public bool JobFinished;

        /// <summary>
        /// JobFinished is false on a new instance, so a response created by the serializer reads as
        /// unfinished until that element is filled.
        /// </summary>
        public GetStatusFromDeclareMonthTotalResponse() {
        }

        /// <summary>
        /// Uses DeclareMonthTotalPlausibilityStateType under the element name
        /// PlausibilityStateMonthTotal instead of PlausibilityState. Code reading status results
        /// must handle the two flows separately, and JobFinished keeps Order 2 in both.
        /// </summary>
        public GetStatusFromDeclareMonthTotalResponse(ResponseContextType ResponseContext, DeclareMonthTotalPlausibilityStateType PlausibilityStateMonthTotal, bool JobFinished) {
            this.ResponseContext = ResponseContext;
            // Stored as passed. A null state with JobFinished set to true is accepted by this
            // constructor.
            this.PlausibilityStateMonthTotal = PlausibilityStateMonthTotal;
            this.JobFinished = JobFinished;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareMonthTotal", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetResultFromDeclareMonthTotalRequest {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public RequestContextType RequestContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public DeclareMonthTotalDomainIdentificationType DomainMonthTotal;

        /// <summary>
        /// Empty instance for the serializer. DomainMonthTotal stays at its default until it is
        /// read.
        /// </summary>
        public GetResultFromDeclareMonthTotalRequest() {
        }

        /// <summary>
        /// Takes a DeclareMonthTotalDomainIdentificationType under the element name
        /// DomainMonthTotal, not the DomainIdentificationType used for salaries. The two result
        /// requests are therefore not interchangeable.
        /// </summary>
        public GetResultFromDeclareMonthTotalRequest(RequestContextType RequestContext, DeclareMonthTotalDomainIdentificationType DomainMonthTotal) {
            this.RequestContext = RequestContext;
            // Like the salary result request, this message carries no JobKey.
            this.DomainMonthTotal = DomainMonthTotal;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetResultFromDeclareMonthTotalResponse", WrapperNamespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes", IsWrapped=true)]
    public class GetResultFromDeclareMonthTotalResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public ResponseContextType ResponseContext;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationContainer")]
        public DeclareMonthTotalSalaryResultType SalaryResultMonthTotal;

        /// <summary>
        /// Empty instance used when the month total result is read. SalaryResultMonthTotal stays at
        /// its default until then.
        /// </summary>
        public GetResultFromDeclareMonthTotalResponse() {
        }

        /// <summary>
        /// The result arrives as SalaryResultMonthTotal of type DeclareMonthTotalSalaryResultType,
        /// at Order 1 after the response context.
        /// </summary>
        public GetResultFromDeclareMonthTotalResponse(ResponseContextType ResponseContext, DeclareMonthTotalSalaryResultType SalaryResultMonthTotal) {
            this.ResponseContext = ResponseContext;
            // Stored without checks, so a null result is accepted here as it is in every other
            // contract constructor in this namespace.
            this.SalaryResultMonthTotal = SalaryResultMonthTotal;
        }
    }
}
