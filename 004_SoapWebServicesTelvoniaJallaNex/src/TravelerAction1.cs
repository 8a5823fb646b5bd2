namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerAction", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum TravelerAction1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
