namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Identifier.NDC", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Identifier.NDC", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class IdentifierNDC {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string provider;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value;
    }
}
