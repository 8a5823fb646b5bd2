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
    public partial class FlightTimeDetail 
    {
        public typeDaysOfOperation DaysOfOperation;
        
        public Connection Connection;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FlightNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime DepartureTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime ArrivalTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string StopCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ScheduleStartDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleStartDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ScheduleEndDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleEndDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisplayOption;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOptionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OnTimePerformance;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DayChange;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string JourneyTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string FlightTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FirstIntermediateStop;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastIntermediateStop;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InsideAvailability;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SecureSell;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AvailabilitySource;
    }
}
