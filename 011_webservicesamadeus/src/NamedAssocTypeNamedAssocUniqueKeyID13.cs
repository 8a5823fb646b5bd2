namespace webservices.amadeus {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class NamedAssocTypeNamedAssocUniqueKeyID13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UniqueID_Ref;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
    }
}
