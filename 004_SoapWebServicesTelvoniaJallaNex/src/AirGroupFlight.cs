namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AirGroupFlight {
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Departure44 Departure;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Arrival44 Arrival;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Carrier12 Carrier;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public OperatingCarrier11 OperatingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public CheckIn5 CheckIn;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirGroupFlightEquipment Equipment;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="nonNegativeInteger")]
        public string NumberOfStops;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string FlightDuration;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirGroupFlightMeals Meals;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MealsSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string ClassOfService;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Cabin11 Cabin;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AirGroupFlightInformation Information;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SeatLocation;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ItineraryTicketCouponFlightMarriedSegment5 MarriedSegment;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorLocator;
    }
}
