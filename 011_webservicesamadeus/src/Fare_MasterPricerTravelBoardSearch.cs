namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBQ_24_6_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/FMPTBQ_24_6_1A", IsNullable=false)]
    public partial class Fare_MasterPricerTravelBoardSearch
    {

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchFareOptions fareOptions;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("itinerary")]
        public Fare_MasterPricerTravelBoardSearchItinerary[] itinerary;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("numberOfUnit")]
        public NumberOfUnitDetailsType_312621C[] numberOfUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxReference")]
        public TravellerReferenceInformationType_230874S[] paxReference;

        /// <remarks/>
        public TravelFlightInformationType_231130S travelFlightInfo;
    }
}
