#pragma warning disable
namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS", IncludeInSchema=false)]
[System.SerializableAttribute()]
public enum ItemsChoiceType214 {
    
    [System.Xml.Serialization.XmlEnumAttribute(":Date")]
    Date,
    
    [System.Xml.Serialization.XmlEnumAttribute(":Time")]
    Time,
    
    [System.Xml.Serialization.XmlEnumAttribute(":TimeStamp")]
    TimeStamp,
}
