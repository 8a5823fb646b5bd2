namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Details.Ticket.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Ticket.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentDetailsTicketPir {
        
        public string TourNumber;
        
        public ReservationDetailsPir Reservation;
        
        public System.DateTime LocalIssueDateTime;
        
        public IdentifierProviderBasic ValidatingProvider;
        
        public string AgencyBillingNumber;
        
        public string InvoiceNumber;
        
        public TicketingDocumentBaggageDisclosure BaggageDisclosure;
        
        public GovernmentTaxInfoDetails GovernmentTaxIdentification;
        
        [System.Xml.Serialization.XmlElementAttribute("MandateInfo")]
        public MandateInfoDetailsNew[] MandateInfo;
        
        public string InclusiveTransaction;
        
        public string ItineraryType;
        
        public IdentifierNDC SabreOrderID;
        
        public IdentifierNDC OtherOrderID;
        
        public IdentifierNDC SabreOrderItemID;
    }
    
#if false // repeats: ReservationDetailsPir stands again in BasicTypes.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Reservation.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Reservation.Details.Pir", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class ReservationDetailsPir {
        
        public IdentifierReservation Sabre;
    }
#endif
}
