namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRQ_18_1_1A")]
    public partial class Fare_PricePNRWithBookingClassPricingOptionGroup
    {

        /// <remarks/>
        public TransportIdentifierType5 carrierInformation;

        /// <remarks/>
        public CurrenciesType4 currency;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dateInformation")]
        public StructuredDateTimeInformationType6[] dateInformation;

        /// <remarks/>
        public FormOfPaymentType4 formOfPaymentInformation;

        /// <remarks/>
        public PlaceLocationIdentificationType3 locationInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("optionDetail")]
        public AttributeInformationTypeU8[] optionDetail;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paxSegTstReference")]
        public ReferencingDetailsType11[] paxSegTstReference;

        /// <remarks/>
        public DiscountAndPenaltyInformationType4 penDisInformation;

        /// <remarks/>
        public PricingOptionKey2 pricingOptionKey;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("taxInformation")]
        public DutyTaxFeeDetailsType3[] taxInformation;
    }
}
