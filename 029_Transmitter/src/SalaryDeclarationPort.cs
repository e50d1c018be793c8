using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;
namespace Brirelio.Elm.Transmitter {


[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationService", ConfigurationName="SalaryDeclarationPort")]
public interface SalaryDeclarationPort {

    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<DeclareSalaryResponse> DeclareSalaryAsync(DeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<GetStatusFromDeclareSalaryResponse> GetStatusFromDeclareSalaryAsync(GetStatusFromDeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<GetResultFromDeclareSalaryResponse> GetResultFromDeclareSalaryAsync(GetResultFromDeclareSalaryRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    SynchronizeContractResponse SynchronizeContract(SynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<SynchronizeContractResponse> SynchronizeContractAsync(SynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    GetStatusFromSynchronizeContractResponse GetStatusFromSynchronizeContract(GetStatusFromSynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<GetStatusFromSynchronizeContractResponse> GetStatusFromSynchronizeContractAsync(GetStatusFromSynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [FaultContract(typeof(Brirelio.Elm.Transmitter.Proxy.Sd20130514.SalaryDeclarationContainer.SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationServiceTypes")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    GetResultFromSynchronizeContractResponse GetResultFromSynchronizeContract(GetResultFromSynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<GetResultFromSynchronizeContractResponse> GetResultFromSynchronizeContractAsync(GetResultFromSynchronizeContractRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    PingResponse Ping(PingRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<PingResponse> PingAsync(PingRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    [XmlSerializerFormat]
    [ServiceKnownType(typeof(StateSuccessBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceTotalsBaseType))]
    [ServiceKnownType(typeof(BVGLPPPeriodTotalsConsumerType))]
    [ServiceKnownType(typeof(TaxAtSourceCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(FAKCAFCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(CustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(AHVAVSCustomerIdentificationBaseType))]
    [ServiceKnownType(typeof(TaxAtSourceCorrectionBaseType))]
    CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request);
    
    [OperationContract(Action="", ReplyAction="*")]
    Task<CheckInteroperabilityResponse> CheckInteroperabilityAsync(CheckInteroperabilityRequest request);
}
}
