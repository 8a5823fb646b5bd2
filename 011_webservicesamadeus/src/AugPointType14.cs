namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class AugPointType14 {
        
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement Any;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
    }
}
