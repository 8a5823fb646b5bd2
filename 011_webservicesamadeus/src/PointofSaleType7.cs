namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PointofSaleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=true)]
    public class PointofSaleType7 {
        
        public System.DateTime RequestTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestTimeSpecified;
        
        public string AgentDutyText;
        
        public CityType8 City;
        
        public CountryType8 Country;
        
        public DeviceType7 Device;
    }
}
