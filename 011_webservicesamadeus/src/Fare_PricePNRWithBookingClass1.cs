namespace webservices.amadeus {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRQ_07_3_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Fare_PricePNRWithBookingClass", Namespace="http://xml.amadeus.com/TPCBRQ_07_3_1A", IsNullable=false)]
    public class Fare_PricePNRWithBookingClass1 {
        public Fare_PricePNRWithBookingClassPnrLocatorData pnrLocatorData;
        [System.Xml.Serialization.XmlArrayItemAttribute("refDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassRefDetails[] paxSegReference;
        [System.Xml.Serialization.XmlArrayItemAttribute("attributeDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassAttributeDetails[] overrideInformation;
        public Fare_PricePNRWithBookingClassDateOverride dateOverride;
        public Fare_PricePNRWithBookingClassValidatingCarrier validatingCarrier;
        [System.Xml.Serialization.XmlArrayItemAttribute("cityDetail", IsNullable=false)]
        public Fare_PricePNRWithBookingClassCityDetail[] cityOverride;
        public Fare_PricePNRWithBookingClassCurrencyOverride currencyOverride;
        [System.Xml.Serialization.XmlElementAttribute("taxDetails")]
        public Fare_PricePNRWithBookingClassTaxDetails[] taxDetails;
        [System.Xml.Serialization.XmlElementAttribute("discountInformation")]
        public Fare_PricePNRWithBookingClassDiscountInformation[] discountInformation;
        [System.Xml.Serialization.XmlElementAttribute("pricingFareBase")]
        public Fare_PricePNRWithBookingClassPricingFareBase[] pricingFareBase;
        [System.Xml.Serialization.XmlElementAttribute("flightInformation")]
        public Fare_PricePNRWithBookingClassFlightInformation[] flightInformation;
        [System.Xml.Serialization.XmlElementAttribute("openSegmentsInformation")]
        public Fare_PricePNRWithBookingClassOpenSegmentsInformation[] openSegmentsInformation;
        [System.Xml.Serialization.XmlElementAttribute("bookingClassSelection")]
        public Fare_PricePNRWithBookingClassBookingClassSelection[] bookingClassSelection;
        public Fare_PricePNRWithBookingClassFopInformation fopInformation;
        [System.Xml.Serialization.XmlArrayItemAttribute("companyDetails", IsNullable=false)]
        public Fare_PricePNRWithBookingClassCompanyDetails[] carrierAgreements;
    }
}
