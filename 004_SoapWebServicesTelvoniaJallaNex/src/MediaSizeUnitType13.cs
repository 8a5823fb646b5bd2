namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaSizeUnitType", Namespace="http://eltatra.com/flx/CurrencyConversionRQ")]
    public enum MediaSizeUnitType13 {
        
        px,
        
        mm,
    }
}
