namespace cytarel.elm.data {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum YesNoUnknownType {
        
        /// <remarks/>
        yes,
        
        /// <remarks/>
        no,
        
        /// <remarks/>
        unknown,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/common/20200220/Common")]
    public enum SexType {
        
        /// <remarks/>
        F,
        
        /// <remarks/>
        M,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum TypeOfOwnershipType {
        
        /// <remarks/>
        staffShares,
        
        /// <remarks/>
        publiclyTradedOptions,
        
        /// <remarks/>
        otherOptions,
        
        /// <remarks/>
        deferredBenefitsStaffShares,
        
        /// <remarks/>
        fictitiousStaffShare,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
    public enum StatisticProcessType {
        
        /// <remarks/>
        finished,
        
        /// <remarks/>
        reject,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationService", ConfigurationName="ELM5Service.SalaryDeclarationPort")]
    public interface SalaryDeclarationPort {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        DeclareSalaryResponse DeclareSalary(DeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DeclareSalaryResponse> DeclareSalaryAsync(DeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        GetStatusFromDeclareSalaryResponse GetStatusFromDeclareSalary(GetStatusFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStatusFromDeclareSalaryResponse> GetStatusFromDeclareSalaryAsync(GetStatusFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        GetResultFromDeclareSalaryResponse GetResultFromDeclareSalary(GetResultFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResultFromDeclareSalaryResponse> GetResultFromDeclareSalaryAsync(GetResultFromDeclareSalaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        DeclareMonthTotalResponse DeclareMonthTotal(DeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<DeclareMonthTotalResponse> DeclareMonthTotalAsync(DeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        GetStatusFromDeclareMonthTotalResponse GetStatusFromDeclareMonthTotal(GetStatusFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStatusFromDeclareMonthTotalResponse> GetStatusFromDeclareMonthTotalAsync(GetStatusFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        GetResultFromDeclareMonthTotalResponse GetResultFromDeclareMonthTotal(GetResultFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetResultFromDeclareMonthTotalResponse> GetResultFromDeclareMonthTotalAsync(GetResultFromDeclareMonthTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        GetDialogResponse GetDialog(GetDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<GetDialogResponse> GetDialogAsync(GetDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SalaryDeclarationFaultType), Action="", Name="SalaryDeclarationFault", Namespace="http://www.brirelio.ch/schema/sd/20200220/SalaryDeclarationServiceTypes")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        ReplyDialogResponse ReplyDialog(ReplyDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<ReplyDialogResponse> ReplyDialogAsync(ReplyDialogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        PingResponse Ping(PingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<PingResponse> PingAsync(PingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxCrossborderTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BVGLPPPeriodTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(KTGAMCTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGZLAACTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(UVGLAATotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSTotalsConsumerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TaxAtSourceCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FAKCAFCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AHVAVSCustomerIdentificationBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(TotalHoursAndLessonsOfWorkType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(FormularRowBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(DeclarationCategoryGeneralType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ParticularsBaseType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(AddressWorkplaceType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(CompanyDescriptionBaseType))]
        CheckInteroperabilityResponse CheckInteroperability(CheckInteroperabilityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        System.Threading.Tasks.Task<CheckInteroperabilityResponse> CheckInteroperabilityAsync(CheckInteroperabilityRequest request);
    }
}
