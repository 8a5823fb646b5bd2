namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRQ_18_1_1A")]
    public partial class Fare_InformativePricingWithoutPNRPricingOptionGroup
    {

        /// <remarks/>
        public TransportIdentifierType1 carrierInformation;

        /// <remarks/>
        public CurrenciesType3 currency;

        /// <remarks/>
        public FormOfPaymentType3 formOfPaymentInformation;

        /// <remarks/>
        public PlaceLocationIdentificationType1 locationInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optionDetail")]
        public AttributeInformationTypeU5[] optionDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxSegTstReference")]
        public ReferencingDetailsType5[] paxSegTstReference;

        /// <remarks/>
        public DiscountAndPenaltyInformationType1 penDisInformation;

        /// <remarks/>
        public PricingOptionKey1 pricingOptionKey;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public DutyTaxFeeDetailsType1[] taxInformation;
    }
}
