using System;
using System.Xml.Serialization;

namespace cytarel.elm.data
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	public enum CantonAddressType
	{
		AG,
		AI,
		AR,
		BE,
		BL,
		BS,
		FR,
		GE,
		GL,
		GR,
		JU,
		LU,
		NE,
		NW,
		OW,
		SG,
		SH,
		SO,
		SZ,
		TG,
		TI,
		UR,
		VD,
		VS,
		ZG,
		ZH,
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	public enum CantonAndEXType
	{
		AG,
		AI,
		AR,
		BE,
		BL,
		BS,
		FR,
		GE,
		GL,
		GR,
		JU,
		LU,
		NE,
		NW,
		OW,
		SG,
		SH,
		SO,
		SZ,
		TG,
		TI,
		UR,
		VD,
		VS,
		ZG,
		ZH,
		EX,
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	public enum CategoryPredefinedType
	{
		HEN,
		HEY,
		MEN,
		MEY,
		NON,
		NOY,
		SFN,
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	public enum CivilStatusType
	{
		unknown,
		single,
		married,
		widowed,
		divorced,
		separated,
		registeredPartnership,
		partnershipDissolvedByLaw,
		partnershipDissolvedByDeath,
		partnershipDissolvedByDeclarationOfLost,
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.brirelio.ch/schema/common/20200220/Common")]
	public enum EmptySimpleType
	{
		[System.Xml.Serialization.XmlEnumAttribute("")]
		Item,
	}
}
