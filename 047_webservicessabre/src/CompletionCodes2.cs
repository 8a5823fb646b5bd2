namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompletionCodes", Namespace="http://www.sabre.com/ns/Ticketing/EDocStl")]
    public enum CompletionCodes2 {
        
        Complete,
        
        Incomplete,
        
        NotProcessed,
        
        Unknown,
    }
}
