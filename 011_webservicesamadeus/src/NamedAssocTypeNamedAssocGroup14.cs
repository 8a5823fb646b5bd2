namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    public class NamedAssocTypeNamedAssocGroup14 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string GroupKeyRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TokenRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
    }
}
