#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
[System.SerializableAttribute()]
public enum ItemsChoiceType212 {
    
    CardholderFirstName,
    
    CardholderFullName,
    
    CardholderLastName,
}
