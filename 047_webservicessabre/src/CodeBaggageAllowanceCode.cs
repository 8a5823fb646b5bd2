namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
    public enum CodeBaggageAllowanceCode {
        
        K,
        
        L,
        
        PC,
        
        NIL,
        
        [System.Xml.Serialization.XmlEnumAttribute("10K")]
        Item10K,
    }
}
