using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Brirelio.Elm.Transmitter {

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(TypeName="LanguageCodeType", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum LanguageCodeType1 {
    
    de,
    
    fr,
    
    it,
    
    en,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration", IncludeInSchema=false)]
public enum ItemsChoiceType {
    
    [XmlEnum("BVG-LPP-PeriodBasis")]
    BVGLPPPeriodBasis,
    
    [XmlEnum("BVG-LPP-PeriodContributorySalary")]
    BVGLPPPeriodContributorySalary,
    
    EmployeePeriodContribution,
    
    EmployerPeriodContribution,
    
    ThirdPartyPeriodContribution,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration", IncludeInSchema=false)]
public enum ItemsChoiceType1 {
    
    [XmlEnum("BVG-LPP-PeriodBasisTotal")]
    BVGLPPPeriodBasisTotal,
    
    [XmlEnum("BVG-LPP-PeriodContributorySalaryTotal")]
    BVGLPPPeriodContributorySalaryTotal,
    
    EmployeePeriodContributionTotal,
    
    EmployerPeriodContributionTotal,
    
    ThirdPartyPeriodContributionTotal,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum Location2Type {
    
    CH,
    
    abroad,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum Location3Type {
    
    CH,
    
    abroad,
    
    noWorksForCompany,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum OperationOwnershipRightType {
    
    emission,
    
    purchase,
    
    issue,
    
    vesting,
    
    realization,
    
    release,
    
    returnEtc,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum OtherActivitiesType {
    
    CH,
    
    abroad,
    
    abroadAndCH,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum PayAgreementType {
    
    [XmlEnum("CLA-Association")]
    CLAAssociation,
    
    [XmlEnum("CLA-BusinessOrGovernment")]
    CLABusinessOrGovernment,
    
    [XmlEnum("collectiveContractOutside-CLA")]
    collectiveContractOutsideCLA,
    
    individualContract,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum PositionType {
    
    highestCadre,
    
    middleCadre,
    
    lowerCadre,
    
    lowestCadre,
    
    noCadre,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum ProcessType {
    
    finished,
    
    manual,
    
    reject,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum QualityLevelType {
    
    Validity,
    
    Plausibility,
    
    Acceptance,
    
    Comment,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(TypeName="QualityLevelType", Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
public enum QualityLevelType1 {
    
    Validity,
    
    Plausibility,
    
    Acceptance,
    
    Comment,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum ResidenceCategoryType {
    
    [XmlEnum("shortTerm-L")]
    shortTermL,
    
    [XmlEnum("annual-B")]
    annualB,
    
    [XmlEnum("settled-C")]
    settledC,
    
    [XmlEnum("crossBorder-G")]
    crossBorderG,
    
    [XmlEnum("asylumSeeker-N")]
    asylumSeekerN,
    
    [XmlEnum("needForProtection-S")]
    needForProtectionS,
    
    othersNotSwiss,
}

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclaration")]
public enum SexType {
    
    F,
    
    M,
}
}
