using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
namespace Brirelio.Elm.Transmitter {

[GeneratedCode("svcutil", "4.0.30319.18020")]
[Serializable]
[XmlType(Namespace="http://www.brirelio.ch/schema/sd/20130514/SalaryDeclarationContainer")]
public enum LanguageCodeType {
    
    de,
    
    fr,
    
    it,
    
    en,
}
}
