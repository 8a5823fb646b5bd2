#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IncludeInSchema=false)]
[System.SerializableAttribute()]
public enum ItemsChoiceType227 {
    
    AliasCC,
    
    AliasCVV,
    
    CCCode,
    
    CCNumber,
    
    ReferenceNumber,
    
    TokenizedCardNumber,
    // the names below are used by callers in this tree
    CVV = 6,
}
