namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A", IsNullable=false)]
    public partial class Fare_MasterPricerTravelBoardSearchReply
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItem("conversionRateDetail", IsNullable = false)]
        public ConversionRateDetailsTypeI_179848C[] conversionRate;

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyErrorMessage errorMessage;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("flightIndex")]
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndex[] flightIndex;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("offersGroup")]
        public Fare_MasterPricerTravelBoardSearchReplyOffersGroup[] offersGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("recommendation")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendation[] recommendation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElement("serviceFeesGrp")]
        public Fare_MasterPricerTravelBoardSearchReplyServiceFeesGrp[] serviceFeesGrp;
    }
}
