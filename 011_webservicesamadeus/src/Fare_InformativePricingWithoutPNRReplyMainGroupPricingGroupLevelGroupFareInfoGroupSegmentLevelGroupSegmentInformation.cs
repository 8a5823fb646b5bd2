namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public partial class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformation
    {
        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationFlightDate flightDate;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationBoardPointDetails boardPointDetails;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationOffpointDetails offpointDetails;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationCompanyDetails companyDetails;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroupSegmentInformationFlightIdentification flightIdentification;

        /// <remarks/>
        public string itemNumber;
    }
}
