namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRCurrencyOverrideConversionRateDetails {
        
        public string conversionType;
        
        public string currency;
        
        public string rateType;
        
        public decimal pricingAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pricingAmountSpecified;
        
        public decimal convertedValueAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool convertedValueAmountSpecified;
        
        public string dutyTaxFeeType;
        
        public decimal measurementValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool measurementValueSpecified;
        
        public string measurementSignificance;
    }
}
