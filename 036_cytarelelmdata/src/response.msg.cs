using System;
using System.Xml;
using System.Xml.Serialization;

namespace cytarel.elm.data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BVG-LPP-DeclarationCategoryReasonEntryType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum BVGLPPDeclarationCategoryReasonEntryType
	{
		entryCompany,
		interruptionOfEmployment,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BVG-LPP-DeclarationCategoryReasonMutationType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum BVGLPPDeclarationCategoryReasonMutationType
	{
		changeSalary,
		activityRate,
		[System.Xml.Serialization.XmlEnumAttribute("changeBVG-LPP-Code")]
		changeBVGLPPCode,
		residence,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BVG-LPP-DeclarationCategoryReasonWithdrawalType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum BVGLPPDeclarationCategoryReasonWithdrawalType
	{
		withdrawalCompany,
		retirement,
		interruptionOfEmployment,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BVG-LPP-ProcessType", Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum BVGLPPProcessType
	{
		finished,
		provisional,
		reject
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum DeclarationCategoryReasonEntryType
	{
		entryCompany,
		cantonChange,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum DeclarationCategoryReasonMutationType
	{
		civilstate,
		partnerWork,
		partnerWorkplaceChangeCHAbroad,
		residence,
		childrenDeduction,
		churchTax,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum DeclarationCategoryReasonWithdrawalType
	{
		withdrawalCompany,
		naturalization,
		[System.Xml.Serialization.XmlEnumAttribute("settled-C")]
		settledC,
		cantonChange,
		others
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum DegreeOfRelationshipType
	{
		unknown,
		unrelated,
		OwnerWife,
		OwnerHusband,
		OwnerBloodRelation,
		OwnerSiblings,
		OwnerFosterChild
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum DenominationType
	{
		romanCatholic,
		christianCatholic,
		reformedEvangelical,
		jewishCommunity,
		otherOrNone
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum EducationType
	{
		universityMaster,
		universityBachelor,
		higherEducationMaster,
		higherEducationBachelor,
		higherVocEducation,
		higherVocEducationMaster,
		higherVocEducationBachelor,
		teacherCertificate,
		universityEntranceCertificate,
		vocEducationCompl,
		enterpriseEducation,
		mandatorySchoolOnly,
		doctorate
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum EmploymentHourlyContractType
	{
		indefiniteSalaryHrs,
		fixedSalaryHrs
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum EmploymentMonthlyContractType
	{
		indefiniteSalaryMth,
		indefiniteSalaryMthAWT,
		fixedSalaryMth,
		apprentice,
		internshipContract
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/sd/20200220/SalaryDeclaration")]
	public enum EmploymentNoTimeConstraintContractType
	{
		indefiniteSalaryNoTimeConstraint,
		fixedSalaryNoTimeConstraint,
		administrativeBoard
	}
}
