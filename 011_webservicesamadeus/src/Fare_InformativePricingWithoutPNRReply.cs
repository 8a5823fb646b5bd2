namespace webservices.amadeus
{

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_08_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicators
    {

        [System.Xml.Serialization.XmlArrayItemAttribute("indicators", IsNullable = false)]
        public string[] priceTicketDetails;
        
        public string priceTariffType;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsProductDateTimeDetails productDateTimeDetails;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsCompanyDetails companyDetails;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsCompanyNumberDetails companyNumberDetails;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsLocationDetails locationDetails;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsOtherLocationDetails otherLocationDetails;
        
        public string idNumber;
        
        public decimal monetaryAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool monetaryAmountSpecified;
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_08_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupPricingIndicatorsProductDateTimeDetails
    {

        public string departureDate;
        
        public decimal departureTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool departureTimeSpecified;
        
        public string arrivalDate;
        
        public decimal arrivalTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrivalTimeSpecified;
        
        public string dateVariation;
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_08_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupCorporateGroupCorporateData
    {

        public string chargeCategory;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string locationCode;
        
        public string otherLocationCode;
        
        public decimal rate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateSpecified;
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_08_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupNegoFareGroupNegoFareIndicators
    {

        public string itemNumber;
        
        public Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupNegoFareGroupNegoFareIndicatorsFareBasisDetails fareBasisDetails;
        
        public decimal fareValue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareValueSpecified;
        
        public string priceType;
        
        public string specialCondition;
        
        public string otherSpecialCondition;
        
        public string additionalSpecialCondition;
        
        [System.Xml.Serialization.XmlElementAttribute("taxCategory")]
        public string[] taxCategory;
    }

    [System.Serializable()]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/TIPNRR_08_1_1A")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_InformativePricingWithoutPNRReplyMainGroupPricingGroupLevelGroupFareInfoGroupNegoFareGroupExtNegoFareIndicatorsDiscountDetails
    {

        public string fareQualifier;
        
        public string rateCategory;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public decimal percentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool percentageSpecified;
    }
}
