namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Keyword")]
    public enum Keyword {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
