namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    public enum MediaDimensionUnitType {
        
        CM,
        
        IN,
        
        MM,
        
        PC,
        
        PT,
        
        PX,
    }
}
