namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DayPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("DayPeriodRepType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class DayPeriodRepType14 {
        
        public DayRepType14 Effective;
        
        public DayRepType14 Expiration;
    }
}
