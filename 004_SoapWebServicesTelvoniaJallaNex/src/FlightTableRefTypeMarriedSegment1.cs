namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightTableRefTypeMarriedSegment", Namespace="http://eltatra.com/flx/ServicePriceRS")]
    public enum FlightTableRefTypeMarriedSegment1 {
        
        B,
        
        I,
        
        E,
        
        S,
    }
}
