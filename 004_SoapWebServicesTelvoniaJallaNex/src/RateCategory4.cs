namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RateCategory", Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public enum RateCategory4 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
