namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public enum ItemChoiceType16 {
        
        NumberOfServices,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://eltatra.com/flx/MIRDownloadRS:NumberInParty")]
        NumberInParty,
    }
}
