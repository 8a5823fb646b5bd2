namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentStatusCodeType", Namespace="http://eltatra.com/flx/CorporateCodeInfoRQ")]
    public enum PaymentStatusCodeType11 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
