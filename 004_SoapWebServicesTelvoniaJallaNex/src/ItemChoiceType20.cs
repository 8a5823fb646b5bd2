namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IncludeInSchema=false)]
    public enum ItemChoiceType20 {
        
        DepartureDate,
        
        NewClassOfService,
        
        NewStatusCode,
        // the names below are used by callers in this tree
        Class = 3,
    }
}
