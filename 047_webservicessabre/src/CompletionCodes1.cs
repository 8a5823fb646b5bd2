namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CompletionCodes", Namespace="http://services.sabre.com/STL_MessageCommon/v02_01")]
    public enum CompletionCodes1 {
        
        Complete,
        
        Incomplete,
        
        NotProcessed,
        
        Unknown,
    }
}
