namespace webservices.sabre {
    using System;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDetails.EMD", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDetails.EMD", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketDetailsEMD {
        
        public string ElectronicMiscTypes;
        
        public string ReasonForIssue;
        
        public string ReasonForIssueDesc;
        
        public string TourNumber;
        
        public System.DateTime LocalIssueDate;
        
        public string IssueLocation;
        
        public string Reservation;
        
        public string AgencyIdentifier;
        
        public string ValidatingCarrier;
    }
}
