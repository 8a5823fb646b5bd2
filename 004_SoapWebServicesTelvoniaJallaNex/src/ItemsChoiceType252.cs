namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ProfileDeleteRQ", IncludeInSchema=false)]
    public enum ItemsChoiceType252 {
        
        Date,
        
        Time,
        
        TimeStamp,
    }
}
