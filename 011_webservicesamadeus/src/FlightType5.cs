namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Base Flight Structure.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightType5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OriginDestinationKey;
        
        public TotalJourney5 TotalJourney;
        
        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightTypeFlight5[] Flight;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlight5 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SegmentKey;
        
        public FlightTypeFlightIndicators5 Indicators;
        
        public FlightTypeFlightStatus5 Status;
        
        public Departure5 Departure;
        
        public Arrival5 Arrival;
        
        public MarketingCarrierFlightType5 MarketingCarrier;
        
        public FlightTypeFlightOperatingCarrier5 OperatingCarrier;
        
        public Equipment5 Equipment;
        
        public CabinType6 CabinType;
        
        public ClassOfService5 ClassOfService;
        
        public FlightDetailType5 Details;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlightIndicators5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricingIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool E_TicketIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool E_TicketIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TicketlessIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndicatorSpecified;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightTypeFlightStatus5 {
        
        public string StatusCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ScheduleChangeInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScheduleChangeIndSpecified;
    }
}
