using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketingDocument.ServiceCoupon.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("TicketingDocument.ServiceCoupon.Ticket.ED", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class TicketingDocumentServiceCouponTicketED
    {
        public IdentifierProvider1 MarketingProvider;
        public string MarketingFlightNumber;
        public IdentifierProvider1 OperatingProvider;
        public ClassOfServiceDetails1 ClassOfService;
        public string ClassOfServiceModifier;
        public string FareBasis;
        public string TicketDesignator;
        public TicketingDocumentServiceCouponTicketEDStartLocation StartLocation;
        [XmlElement(DataType = "date")]
        public System.DateTime StartDate;
        [XmlIgnore()]
        public bool StartDateSpecified;
        [XmlElement(DataType = "time")]
        public System.DateTime StartTime;
        [XmlIgnore()]
        public bool StartTimeSpecified;
        public TicketingDocumentServiceCouponTicketEDEndLocation EndLocation;
        public System.DateTime LocalIssueDateTime;
        [XmlIgnore()]
        public bool LocalIssueDateTimeSpecified;
        public System.DateTime EndDateTime;
        [XmlIgnore()]
        public bool EndDateTimeSpecified;
        [XmlElement(DataType = "date")]
        public System.DateTime NotValidBeforeDate;
        [XmlIgnore()]
        public bool NotValidBeforeDateSpecified;
        [XmlElement(DataType = "date")]
        public System.DateTime NotValidAfterDate;
        [XmlIgnore()]
        public bool NotValidAfterDateSpecified;
        public string SettlementAuthorization;
        public TicketingDocumentServiceCouponTicketEDBookingStatus BookingStatus;
        public string CurrentStatus;
        public string StopOver;
        public string AgentSine;
        public CodeBaggageAllowance BagAllowance;
        public string CurrentStatusCodeSetValue;
        public TicketingAgentED Agent;
        [XmlAttribute(DataType = "integer")]
        public string coupon;
        [XmlAttribute()]
        public string type;

        public TicketingDocumentServiceCouponTicketED()
        {
        }
    }
}
