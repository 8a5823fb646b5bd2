namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TARUPQ_12_1_1A")]
    public partial class Ticket_AutomaticUpdateExchangeInformationGroup
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("documentInfoGroup")]
        public Ticket_AutomaticUpdateExchangeInformationGroupDocumentInfoGroup[] documentInfoGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passengerSegmentSelection")]
        public ReferencingDetailsType26[] passengerSegmentSelection;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("transactionIdentifier")]
        public ItemNumberIdentificationType11[] transactionIdentifier;
    }
}
