namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A")]
    public partial class Fare_MasterPricerTravelBoardSearchReplyRecommendation
    {

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationItemNumber itemNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxFareProduct")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationPaxFareProduct[] paxFareProduct;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentFlightRef")]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationSegmentFlightRef[] segmentFlightRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetail", IsNullable=false)]
        public Fare_MasterPricerTravelBoardSearchReplyRecommendationMonetaryDetail[] recPriceInfo;
    }
}
