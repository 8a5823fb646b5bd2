namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark", Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public enum Remark1 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
