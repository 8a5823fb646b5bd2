namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerAction", Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum TravelerAction {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
