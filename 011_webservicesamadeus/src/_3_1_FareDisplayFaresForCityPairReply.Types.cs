using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpMonGrpFareDetailGrpAmountCvtRateConversionRateDetails {
        
        public string conversionType;
        
        public string currency;
        
        public string rateType;
        
        public decimal pricingAmount;
        
        [XmlIgnore()]
        public bool pricingAmountSpecified;
        
        public decimal measurementValue;
        
        [XmlIgnore()]
        public bool measurementValueSpecified;
        
        public string measurementSignificance;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpMonGrpFareDetailGrpAmountCvtRateOtherConversionRateDetails {
        
        public string conversionType;
        
        public string currency;
        
        public string rateType;
        
        public decimal pricingAmount;
        
        [XmlIgnore()]
        public bool pricingAmountSpecified;
        
        public decimal measurementValue;
        
        [XmlIgnore()]
        public bool measurementValueSpecified;
        
        public string measurementSignificance;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrp {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("routingDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpRoutingDetails[] routingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("serviceTransport")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpServiceTransport[] serviceTransport;
        
        [System.Xml.Serialization.XmlElementAttribute("qualificationOfFare")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFare[] qualificationOfFare;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQuantityDetails[] pertinentQuantity;

        [System.Xml.Serialization.XmlArrayItemAttribute("dateAndTimeDetails", IsNullable=false)]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpDateAndTimeDetails[] dateInformation;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpRuleDetails ruleDetails;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpMileageInfo mileageInfo;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpRangeRoutingGrp rangeRoutingGrp;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFare {
        
        public string movementType;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("fareType", IsNullable=false)]
        public string[] fareCategories;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFareFareDetails fareDetails;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFareAdditionalFareDetails additionalFareDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("discountDetails")]
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFareDiscountDetails[] discountDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpRoutingGrpQualificationOfFareDiscountDetails {
        
        public string fareQualifier;
        
        public string rateCategory;
        
        public decimal amount;
        
        [XmlIgnore()]
        public bool amountSpecified;
        
        public decimal percentage;
        
        [XmlIgnore()]
        public bool percentageSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfo {
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoFlightDate flightDate;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoBoardPointDetails boardPointDetails;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoOffpointDetails offpointDetails;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoCompanyDetails companyDetails;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoFlightIdentification flightIdentification;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoFlightTypeDetails flightTypeDetails;
        
        public decimal itemNumber;
        
        [XmlIgnore()]
        public bool itemNumberSpecified;
        
        public string specialSegment;
        
        public Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoMarriageDetails marriageDetails;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/FQDRES_12_1_1A")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Fare_DisplayFaresForCityPairReplyFlightDetailsOdiGrpIxteLixoductGrpIxteLixoductInfoMarriageDetails {
        
        public string relation;
        
        public decimal marriageIdentifier;
        
        [XmlIgnore()]
        public bool marriageIdentifierSpecified;
        
        public decimal lineNumber;
        
        [XmlIgnore()]
        public bool lineNumberSpecified;
        
        public string otherRelation;
        
        public string carrierCode;
    }
}
