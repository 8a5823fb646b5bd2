namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTSTRR_15_1_1A")]
    public partial class Ticket_DisplayTSTReplyFareListSegmentInformation
    {

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListSegmentInformationBagAllowanceInformation bagAllowanceInformation;

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListSegmentInformationConnexInformation connexInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fareQualifier")]
        public Ticket_DisplayTSTReplyFareListSegmentInformationFareQualifier[] fareQualifier;

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListSegmentInformationSegDetails segDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentReference")]
        public Ticket_DisplayTSTReplyFareListSegmentInformationSegmentReference[] segmentReference;

        /// <remarks/>
        public Ticket_DisplayTSTReplyFareListSegmentInformationSequenceInformation sequenceInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("validityInformation")]
        public Ticket_DisplayTSTReplyFareListSegmentInformationValidityInformation[] validityInformation;
    }
}
