namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Fare_InformativeBestPricingWithoutPNR", Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A", IsNullable=false)]
    public class Fare_InformativeBestPricingWithoutPNR1 {
        
        public Fare_InformativeBestPricingWithoutPNRMessageDetails messageDetails;
        
        public Fare_InformativeBestPricingWithoutPNROriginatorGroup1 originatorGroup;
        
        public Fare_InformativeBestPricingWithoutPNRCurrencyOverride currencyOverride;
        
        public Fare_InformativeBestPricingWithoutPNRCarrierFees carrierFees;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateFareIdentifiers", IsNullable=false)]
        public Fare_InformativeBestPricingWithoutPNRCorporateFareIdentifiers[] corporateFareInfo;
        
        public Fare_InformativeBestPricingWithoutPNRTaxExemptGroup taxExemptGroup;
        
        public Fare_InformativeBestPricingWithoutPNRGeneralFormOfPayment generalFormOfPayment;

        [System.Xml.Serialization.XmlElementAttribute("passengersGroup")]
        public Fare_InformativeBestPricingWithoutPNRPassengersGroup1[] passengersGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("cabinPreferenceOption")]
        public Fare_InformativeBestPricingWithoutPNRCabinPreferenceOption[] cabinPreferenceOption;
        
        [System.Xml.Serialization.XmlElementAttribute("pricingOptionsGroup")]
        public Fare_InformativeBestPricingWithoutPNRPricingOptionsGroup[] pricingOptionsGroup;
        
        public Fare_InformativeBestPricingWithoutPNRTripsGroup tripsGroup;
        
        public Fare_InformativeBestPricingWithoutPNRObFeeRequestGroup obFeeRequestGroup;
    }
}
