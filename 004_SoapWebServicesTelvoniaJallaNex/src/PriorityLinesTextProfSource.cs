namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriorityLinesTextProfSource", Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
    public enum PriorityLinesTextProfSource {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
