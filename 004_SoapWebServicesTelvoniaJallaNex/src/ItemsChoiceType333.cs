namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType333 {
        
        Date,
        
        Time,
        
        TimeStamp,
    }
}
