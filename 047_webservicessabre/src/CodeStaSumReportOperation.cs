namespace webservices.sabre{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Code.StaSumReportOperation", Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    public enum CodeStaSumReportOperation {
        
        display,
        
        adjustment,
        
        close,
        
        setRemark,
        
        removeRemark,
    }
}
