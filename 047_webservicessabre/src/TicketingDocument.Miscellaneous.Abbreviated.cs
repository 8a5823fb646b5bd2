namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Miscellaneous.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Miscellaneous.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentMiscellaneousAbbreviated {
        
        [System.Xml.Serialization.XmlElementAttribute("AssociatedFlight")]
        public FlightMisc[] AssociatedFlight;
        
        public NumberAssociatedDocument AssociatedTicketNumber;
        
        public IdentifierNDC SabreServiceID;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Flight.Misc", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Flight.Misc", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class FlightMisc {
        
        public string CarrierCode;
        
        public string FlightNumber;
        
        public ClassOfServiceDetails ClassOfService;
        
        public string DepartureCity;
        
        public string ArrivalCity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        public string StopOver;
        
        public string CurrentStatus;
        
        public string PreviousStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string entitlement;
    }
}
