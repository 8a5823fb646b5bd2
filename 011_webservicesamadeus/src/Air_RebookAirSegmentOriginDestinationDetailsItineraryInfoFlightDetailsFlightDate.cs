namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/ARBKUQ_14_1_1A")]
    public partial class Air_RebookAirSegmentOriginDestinationDetailsItineraryInfoFlightDetailsFlightDate
    {

        /// <remarks/>
        public string arrivalDate;

        /// <remarks/>
        public decimal arrivalTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified;

        /// <remarks/>
        public string dateVariation;

        /// <remarks/>
        public string departureDate;

        /// <remarks/>
        public decimal departureTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departureTimeSpecified;
    }
}
