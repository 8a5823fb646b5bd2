namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsItemGrpMonetaryGrpQualifGrpQualifConversionRateOtherConversionRateDetails {
        
        /// <remarks/>
        public string conversionType;
        
        /// <remarks/>
        public string currency;
        
        /// <remarks/>
        public string rateType;
        
        /// <remarks/>
        public decimal pricingAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pricingAmountSpecified;
        
        /// <remarks/>
        public decimal measurementValue;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool measurementValueSpecified;
        
        /// <remarks/>
        public string measurementSignificance;
    }
}
