namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Details.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public partial class TicketingDocumentDetailsAbbreviated {
        
        public ReservationDetails Reservation;
        
        public System.DateTime LocalIssueDateTime;
        
        public string ElectronicMiscType;
        
        public string ReasonForIssue;
        
        public string CurrentStatus;
        
        public string CurrentActivity;
        
        public IdentifierNDC SabreOrderID;
        
        public IdentifierNDC OtherOrderID;
        
        public IdentifierNDC SabreOrderItemID;
    }
}
