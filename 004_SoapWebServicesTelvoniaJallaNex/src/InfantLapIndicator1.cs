namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InfantLapIndicator", Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
    public enum InfantLapIndicator1 {
        
        Y,
        
        N,
    }
}
