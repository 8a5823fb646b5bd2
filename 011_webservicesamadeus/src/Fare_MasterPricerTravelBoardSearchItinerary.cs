namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBQ_24_6_1A")]
    public partial class Fare_MasterPricerTravelBoardSearchItinerary
    {

        /// <remarks/>
        public OriginAndDestinationRequestType requestedSegmentRef;

        /// <remarks/>
        public DepartureLocationType departureLocalization;

        /// <remarks/>
        public ArrivalLocalizationType arrivalLocalization;

        /// <remarks/>
        public DateAndTimeInformationType_181295S timeDetails;
    }
}
