using System;
using System.Xml.Serialization;

namespace webservices.sabre {

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers {
        
        [XmlAttribute()]
        public string AlternateCurrencyCode;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAccount Account;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricing AlternativePricing;
        
        public string BankersSellingRate;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBargainFinder BargainFinder;
        
        [XmlElementAttribute("BasicEconomyExclude")]
        public string[] BasicEconomyExclude;
        
        [XmlElementAttribute("Brand")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand[] Brand;
        
        public string BuyingDate;
        
        public string Cabin;
        
        [XmlElementAttribute("CommandPricing")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCommandPricing[] CommandPricing;
        
        [XmlElementAttribute("CommissionContract")]
        public string[] CommissionContract;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersCorporate Corporate;
        
        [XmlAttribute()]
        public string CurrencyCode;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFare Fare;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersFareOptions FareOptions;
        
        [XmlAttribute()]
        public bool AggregatedContentExclude;
        
        [XmlIgnoreAttribute()]
        public bool AggregatedContentExcludeSpecified;
        
        [XmlAttribute()]
        public bool FareFocusExclude;
        
        [XmlIgnoreAttribute()]
        public bool FareFocusExcludeSpecified;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersItineraryOptions ItineraryOptions;
        
        [XmlElementAttribute("ManuallyAdjustedSellingLevel")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersManuallyAdjustedSellingLevel[] ManuallyAdjustedSellingLevel;
        
        [XmlElementAttribute("NameSelect")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersNameSelect[] NameSelect;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersNetRemit NetRemit;
        
        [XmlAttribute()]
        public bool NoDate;
        
        [XmlIgnoreAttribute()]
        public bool NoDateSpecified;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersOverrides Overrides;
        
        public string PassengerStatus;
        
        [XmlElementAttribute("PassengerType")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType[] PassengerType;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPlusUp PlusUp;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersRetailerRuleQualifier RetailerRuleQualifier;
        
        [XmlAttribute()]
        public bool RoundTheWorld;
        
        [XmlIgnoreAttribute()]
        public bool RoundTheWorldSpecified;
        
        public string ShipsRegistry;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersSpanishLargeFamilyDiscountLevel SpanishLargeFamilyDiscountLevel;
        
        [XmlIgnoreAttribute()]
        public bool SpanishLargeFamilyDiscountLevelSpecified;
        
        public string SpanishResidentDiscount;
        
        [XmlElementAttribute("SpecificFare")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersSpecificFare[] SpecificFare;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersSpecificPenalty SpecificPenalty;
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersTaxes Taxes;
        
        [XmlAttribute()]
        public string Source;
        
        [XmlElementAttribute("ValidityDates")]
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersValidityDates[] ValidityDates;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAccount {
        
        [XmlElementAttribute("Code")]
        public string[] Code;
        
        [XmlAttribute()]
        public string Force;
    }

    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public class OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricing {
        
        public OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersAlternativePricingOverrides Overrides;
        
        [XmlAttribute()]
        public bool NoAvailCheck;
        
        [XmlIgnoreAttribute()]
        public bool NoAvailCheckSpecified;
    }
}
