namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrp {
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpDealNumberDetails dealNumberDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("corporateId", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpCorporateId[] corporateInformation;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpPricingInfo pricingInfo;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpTourCodeInformation tourCodeInformation;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpTransportServiceInfo transportServiceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpDateAndTimeDetails[] travelDateDetails;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpFareQualificationInfo fareQualificationInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dealFreeText")]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpDealFreeText[] dealFreeText;
        
        /// <remarks/>
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpUserIdentification userIdentification;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dealDiscountDetailsGrp")]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpDealDiscountDetailsGrp[] dealDiscountDetailsGrp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ruleCategoryOverride")]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpRuleCategoryOverride[] ruleCategoryOverride;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("referenceDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyDiscountContractsInfoGrpReferenceDetails[] ruleNumberInfo;
    }
}
