namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRQ_18_1_1A")]
    public partial class Fare_PricePNRWithLowestFarePricingOptionGroup
    {

        /// <remarks/>
        public Fare_PricePNRWithLowestFarePricingOptionGroupCarrierInformation carrierInformation;

        /// <remarks/>
        public Fare_PricePNRWithLowestFarePricingOptionGroupCurrency currency;

        /// <remarks/>
        public Fare_PricePNRWithLowestFarePricingOptionGroupLocationInformation locationInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optionDetail")]
        public Fare_PricePNRWithLowestFarePricingOptionGroupCriteriaDetails[] optionDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxSegTstReference")]
        public Fare_PricePNRWithLowestFarePricingOptionGroupReferenceDetails[] paxSegTstReference;

        /// <remarks/>
        public Fare_PricePNRWithLowestFarePricingOptionGroupPenDisInformation penDisInformation;

        /// <remarks/>
        public Fare_PricePNRWithLowestFarePricingOptionGroupPricingOptionKey pricingOptionKey;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public Fare_PricePNRWithLowestFarePricingOptionGroupTaxInformation[] taxInformation;
    }
}
