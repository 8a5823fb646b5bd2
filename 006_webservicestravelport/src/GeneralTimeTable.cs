namespace webservices.travelport
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
    public partial class GeneralTimeTable 
    {
        public typeDaysOfOperation DaysOfOperation;
        
        public typeLocation1 FlightOrigin;
        
        public typeLocation1 FlightDestination;
        
        public CarrierList CarrierList;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime StartTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime EndTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeConnection;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeConnectionSpecified;
    }
}
