using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class OtherPNRElements
    {
        [XmlElement("EmailAddress")] public EmailAddress3[] EmailAddress { get; set; } = null!;

        [XmlElement("FrequentTravelerGroup")]
        public FrequentTravelerGroup6[] FrequentTravelerGroup { get; set; } = null!;

        public QualifierGroup1 QualifierGroup { get; set; } = null!;

        public BillingAndDeliveryData8 BillingAndDeliveryData { get; set; } = null!;

        public CustomerIdentification1 CustomerIdentification { get; set; } = null!;

        public CustomerProfile1 CustomerProfile { get; set; } = null!;

        [XmlElement("DocumentInvoiceRemark")]
        public DocumentInvoiceRemark1[] DocumentInvoiceRemark { get; set; } = null!;

        [XmlElement("DuePaidText")] public DuePaidText1[] DuePaidText { get; set; } = null!;

        [XmlElement("GeneralRemark")] public GeneralRemark1[] GeneralRemark { get; set; } = null!;

        [XmlElement("ItineraryRemark")] public ItineraryRemark[] ItineraryRemark { get; set; } = null!;

        [XmlElement("OtherServiceInformation")]
        public OtherServiceInformation2[] OtherServiceInformation { get; set; } = null!;

        [XmlElement("ReviewBookingQueue")] public ReviewBookingQueue1[] ReviewBookingQueue { get; set; } = null!;

        [XmlElement("Seat")] public Seat1[] Seat { get; set; } = null!;

        [XmlElement("SeatOptimization")]
        public OtherPNRElementsSeatOptimization[] SeatOptimization { get; set; } = null!;

        [XmlArrayItem("Service", IsNullable = false)]
        public OtherPNRElementsService[] OptionalServices { get; set; } = null!;

        [XmlElement("SpecialServiceRequest")]
        public SpecialServiceRequest2[] SpecialServiceRequest { get; set; } = null!;

        [XmlElement("APIS")] public OtherPNRElementsAPIS[] APIS { get; set; } = null!;

        [XmlElement("TicketRemark")] public TicketRemark1[] TicketRemark { get; set; } = null!;

        [XmlElement("UserRemark")] public UserRemark1[] UserRemark { get; set; } = null!;

        [XmlElement("HistoricalRemark")] public HistoricalRemark1[] HistoricalRemark { get; set; } = null!;

        [XmlElement("AccountingLine")] public AccountingLine1[] AccountingLine { get; set; } = null!;

        public OtherPNRElementsAccountingInfo AccountingInfo { get; set; } = null!;

        [XmlElement("TicketingInstructions")]
        public TicketingInstructions1[] TicketingInstructions { get; set; } = null!;

        [XmlElement("HiddenRemark")] public HiddenRemark[] HiddenRemark { get; set; } = null!;

        public OtherPNRElementsTourCode? TourCode { get; set; }

        [XmlElement("ManualTicket")] public OtherPNRElementsManualTicket[] ManualTicket { get; set; } = null!;

        [XmlElement("CLID")] public OtherPNRElementsCLID[] CLID { get; set; } = null!;

        [XmlArrayItem("IndividualID", IsNullable = false)]
        public OtherPNRElementsIndividualID[] IndividualIDs { get; set; } = null!;

        [XmlElement("ContactAddress")] public OtherPNRElementsContactAddress[] ContactAddress { get; set; } = null!;
    }
}
