namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleRestrictionContextType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
    public enum RuleRestrictionContextType1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
