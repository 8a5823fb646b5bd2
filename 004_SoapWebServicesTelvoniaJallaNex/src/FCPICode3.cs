namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FCPICode", Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public enum FCPICode3 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
