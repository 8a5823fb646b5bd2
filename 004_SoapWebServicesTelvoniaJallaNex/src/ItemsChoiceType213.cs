#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IncludeInSchema=false)]
[System.SerializableAttribute()]
public enum ItemsChoiceType213 {
    
    [System.Xml.Serialization.XmlEnumAttribute(":AliasCC")]
    AliasCC,
    
    [System.Xml.Serialization.XmlEnumAttribute(":AliasCVV")]
    AliasCVV,
    
    [System.Xml.Serialization.XmlEnumAttribute(":CCCode")]
    CCCode,
    
    [System.Xml.Serialization.XmlEnumAttribute(":CCNumber")]
    CCNumber,
    
    [System.Xml.Serialization.XmlEnumAttribute(":ReferenceNumber")]
    ReferenceNumber,
    
    [System.Xml.Serialization.XmlEnumAttribute(":TokenizedCardNumber")]
    TokenizedCardNumber,
}
