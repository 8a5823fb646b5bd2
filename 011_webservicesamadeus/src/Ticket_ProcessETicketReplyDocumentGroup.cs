namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TKTRES_04_1_IA")]
    public partial class Ticket_ProcessETicketReplyDocumentGroup
    {

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupFareInfo fareInfo;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupFop fop;

        /// <remarks/>
        public OriginatorOfRequestDetailsTypeI1 originatorInfo;

        /// <remarks/>
        public Ticket_ProcessETicketReplyDocumentGroupPassenger passenger;

        /// <remarks/>
        public PricingTicketingSubsequentTypeI pricingInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public Ticket_ProcessETicketReplyDocumentGroupReservationInfoReservation[] reservationInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public Ticket_ProcessETicketReplyDocumentGroupTaxInfo[] taxInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("textData")]
        public Ticket_ProcessETicketReplyDocumentGroupTextData[] textData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ticketInfoGroup")]
        public Ticket_ProcessETicketReplyDocumentGroupTicketInfoGroup[] ticketInfoGroup;

        /// <remarks/>
        public TourInformationTypeI tourInfo;
    }
}
