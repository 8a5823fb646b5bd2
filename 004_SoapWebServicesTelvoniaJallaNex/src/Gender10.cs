namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Gender", Namespace="http://eltatra.com/flx/CCValidationRQ")]
    public enum Gender10 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
