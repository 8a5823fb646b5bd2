namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FCPICode", Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
    public enum FCPICode8 {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
