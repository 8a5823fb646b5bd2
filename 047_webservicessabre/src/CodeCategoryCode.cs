namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.CategoryCode", Namespace="http://www.sabre.com/ns/Ticketing/TTL/1.0")]
    public enum CodeCategoryCode {
        
        Cash,
        
        Credit,
    }
}
