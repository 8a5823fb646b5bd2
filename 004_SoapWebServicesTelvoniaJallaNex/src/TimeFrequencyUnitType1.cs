namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TimeFrequencyUnitType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
    public enum TimeFrequencyUnitType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
