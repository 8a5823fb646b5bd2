namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public partial class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroup
    {

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupFareAmount1 fareAmount;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fareComponentDetailsGroup")]
        public FareComponentDtlsType[] fareComponentDetailsGroup;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicators1 pricingIndicators;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("segmentLevelGroup")]
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSegmentLevelGroup[] segmentLevelGroup;

        /// <remarks/>
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupSurchargesGroup surchargesGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("textData")]
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupTextData[] textData;
    }
}
