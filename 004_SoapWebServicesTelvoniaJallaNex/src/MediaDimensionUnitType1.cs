namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaDimensionUnitType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
    public enum MediaDimensionUnitType1 {
        
        CM,
        
        IN,
        
        MM,
        
        PC,
        
        PT,
        
        PX,
    }
}
