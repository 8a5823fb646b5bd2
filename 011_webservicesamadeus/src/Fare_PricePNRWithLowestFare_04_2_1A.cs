namespace webservices.amadeus
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Fare_PricePNRWithLowestFareReply", Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A", IsNullable=false)]
    public class Fare_PricePNRWithLowestFareReply1
    {
        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyApplicationError applicationError;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyPnrLocatorData pnrLocatorData;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fareList")]
        public Fare_PricePNRWithLowestFareReplyFareList1[] fareList;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A")]
    public class Fare_PricePNRWithLowestFareReplyFareList1
    {
        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListPricingInformation pricingInformation;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListFareReference fareReference;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListLastTktDate lastTktDate;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListValidatingCarrier validatingCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Fare_PricePNRWithLowestFareReplyFareListRefDetails[] paxSegReference;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListFareDataInformation fareDataInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListTaxInformation1[] taxInformation;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListBankerRates bankerRates;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passengerInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListPassengerInformation1[] passengerInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("cityCode", IsNullable=false)]
        public string[] originDestination;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListSegmentInformation1[] segmentInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherPricingInfo")]
        public Fare_PricePNRWithLowestFareReplyFareListOtherPricingInfo[] otherPricingInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("warningInformation")]
        public Fare_PricePNRWithLowestFareReplyFareListWarningInformation1[] warningInformation;

        /// <remarks/>
        public Fare_PricePNRWithLowestFareReplyFareListAutomaticReissueInfo1 automaticReissueInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public Fare_PricePNRWithLowestFareReplyFareListCorporateFareIdentifiers[] corporateInfo;
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_07_2_1A")]
    public class Fare_PricePNRWithLowestFareReplyFareListLastTktDateDateTime
    {
        /// <remarks/>
        public decimal year;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool yearSpecified;
        
        /// <remarks/>
        public decimal month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monthSpecified;

        /// <remarks/>
        public decimal day;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool daySpecified;
    }
}
