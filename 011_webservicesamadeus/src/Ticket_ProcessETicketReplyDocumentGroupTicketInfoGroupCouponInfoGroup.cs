namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroup
    {

        /// <remarks/>
        public ExcessBaggageTypeI baggageInfo;

        /// <remarks/>
        public CouponInformationTypeI1 couponInfo;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFareBaseInfo fareBaseInfo;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupFlightInfo flightInfo;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupStatusInfo statusInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("validityDateInfo")]
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroupCouponInfoGroupDateAndTimeDetails[] validityDateInfo;
    }
}
