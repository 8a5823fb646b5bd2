namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfo
    {

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfoBoardPointDetails boardPointDetails;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfoCompanyDetails companyDetails;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfoFlightDate flightDate;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfoFlightIdentification flightIdentification;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfoOffpointDetails offpointDetails;
    }
}
