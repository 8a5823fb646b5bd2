namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    public class V172_ServiceDefinitionTypeServiceBundle2 {
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef")]
        public V172_ServiceDefinitionTypeServiceBundleServiceDefinitionRef2[] ServiceDefinitionRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaximumQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumQuantitySpecified;
    }
}
