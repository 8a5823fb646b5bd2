namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TextIndicator", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public enum TextIndicator {
        
        Y,
        
        N,
    }
}
