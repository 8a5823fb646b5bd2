namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/ARBKUR_14_1_1A")]
    public partial class Air_RebookAirSegmentReplyOriginDestinationDetailsItineraryInfoFlightDetails
    {

        /// <remarks/>
        public Air_RebookAirSegmentReplyOriginDestinationDetailsItineraryInfoFlightDetailsBoardPointDetails boardPointDetails;

        /// <remarks/>
        public Air_RebookAirSegmentReplyOriginDestinationDetailsItineraryInfoFlightDetailsFlightIdentification flightIdentification;

        /// <remarks/>
        public decimal itemNumber;

        /// <remarks/>
        public Air_RebookAirSegmentReplyOriginDestinationDetailsItineraryInfoFlightDetailsOffpointDetails offpointDetails;
    }
}
