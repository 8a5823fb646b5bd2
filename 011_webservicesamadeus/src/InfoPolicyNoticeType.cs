namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InfoPolicyNoticeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class InfoPolicyNoticeType9 {
        
        [System.Xml.Serialization.XmlElementAttribute("Policy")]
        public InfoPolicyNoticeTypePolicy9[] Policy;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PolicyDefinedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PolicyDefinedIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class InfoPolicyNoticeTypePolicy9 : PolicyType10 {
    }
}
