namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FMPTBR_24_6_1A")]
    public partial class Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformation
    {
        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformationCompanyId companyId;

        /// <remarks/>
        public string flightOrtrainNumber;

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformationProductDateTime productDateTime;

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformationProductDetail productDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("location")]
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformationLocation[] location;

        /// <remarks/>
        public Fare_MasterPricerTravelBoardSearchReplyFlightIndexGroupOfFlightsFlightDetailsFlightInformationAddProductDetail addProductDetail;
    }
}
