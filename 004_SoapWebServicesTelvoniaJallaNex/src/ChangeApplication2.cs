namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    public enum ChangeApplication2 {
        
        PRIOR_DEP,
        
        AFTER_DEP,
        
        NO_SHOW,
        
        NO_SHOW_AFTER_DEP,
        
        NO_SHOW_PRIOR_DEP,
    }
}
