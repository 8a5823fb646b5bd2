namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriorityLinesTextProfSource", Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum PriorityLinesTextProfSource2 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
