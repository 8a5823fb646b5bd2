#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/FlightInformationRS", IncludeInSchema=false)]
[System.SerializableAttribute()]
public enum ItemsChoiceType200 {
    
    Date,
    
    Time,
    
    TimeStamp,
}
