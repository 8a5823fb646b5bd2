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
    public partial class FlightInfoDetail 
    {
        public CodeshareInfo CodeshareInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Meals")]
        public typeMealService[] Meals;
        
        [System.Xml.Serialization.XmlElementAttribute("InFlightServices")]
        public string[] InFlightServices;
        
        [System.Xml.Serialization.XmlElementAttribute("Variance")]
        public Variance[] Variance;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledDepartureTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ScheduledArrivalTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeEticketability ETicketability;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ETicketabilitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Equipment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginGate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationTerminal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DestinationGate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AutomatedCheckin;
        
        public FlightInfoDetail() {
            this.AutomatedCheckin = false;
        }
    }
}
