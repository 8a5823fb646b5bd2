namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DateTimePeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DateTimePeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DateTimePeriodRepType14 {
        
        public System.DateTime Effective;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified;
        
        public System.DateTime Expiration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;
    }
}
