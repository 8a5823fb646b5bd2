namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
    public enum EmailAddressType7 {
        
        R,
        
        D,
        // the names below are used by callers in this tree
        Label = 2,
        EmailAddressValue = 3,
    }
}
